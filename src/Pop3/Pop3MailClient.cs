using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Security;
using System.Net.Sockets;
using System.Text;

namespace Pop3
{
	/// <summary>POP3 client (RFC 1939) over TCP, through SSL when asked.
	/// A "-ERR" answer or a lost connection throws.</summary>
	public class Pop3MailClient
	{
		static readonly Encoding encoding = Encoding.GetEncoding("iso-8859-1");

		readonly string popServer;
		readonly int port;
		readonly bool useSSL;
		readonly string username;
		readonly string password;

		TcpClient serverTcpConnection;
		Stream pop3Stream;
		StreamReader pop3StreamReader;
		Pop3ConnectionStateEnum pop3ConnectionState = Pop3ConnectionStateEnum.Disconnected;

		/// <summary>After a lost connection, connect again and repeat the command once</summary>
		public bool IsAutoReconnect = false;
		/// <summary>How long to wait for an answer, in milliseconds</summary>
		public int ReadTimeout = 60000;

		public Pop3MailClient(string PopServer, int Port, bool useSSL, string Username, string Password)
		{
			this.popServer = PopServer;
			this.port = Port;
			this.useSSL = useSSL;
			this.username = Username;
			this.password = Password;
		}

		/// <summary>Connects, reads the greeting and logs in with USER and PASS</summary>
		public void Connect()
		{
			try
			{
				serverTcpConnection = new TcpClient(popServer, port);
				serverTcpConnection.ReceiveTimeout = ReadTimeout;
				pop3Stream = serverTcpConnection.GetStream();
				if (useSSL)
				{
					SslStream sslStream = new SslStream(pop3Stream, false);
					sslStream.AuthenticateAsClient(popServer);
					pop3Stream = sslStream;
				}
				pop3StreamReader = new StreamReader(pop3Stream, encoding);
				pop3ConnectionState = Pop3ConnectionStateEnum.Authorization;
				ReadResponse("greeting");
				SendCommand("USER " + username, false);
				SendCommand("PASS " + password, false);
				pop3ConnectionState = Pop3ConnectionStateEnum.Connected;
			}
			catch
			{
				Close(Pop3ConnectionStateEnum.Disconnected);
				throw;
			}
		}

		/// <summary>STAT: number of mails and their size in bytes</summary>
		public void GetMailboxStats(out int NumberOfMails, out int MailboxSize)
		{
			string[] parts = ExecuteCommand("STAT", false).Split(' ');
			NumberOfMails = int.Parse(parts[1]);
			MailboxSize = int.Parse(parts[2]);
		}

		/// <summary>LIST: the numbers of the mails in the mailbox</summary>
		public void GetEmailIdList(out List<int> EmailIds)
		{
			EmailIds = new List<int>();
			foreach (string line in Lines(ExecuteCommand("LIST", true)))
			{
				EmailIds.Add(int.Parse(line.Split(' ')[0]));
			}
		}

		/// <summary>UIDL: the numbers of the mails with their unique ids</summary>
		public void GetUniqueEmailIdList(out List<EmailUid> EmailIds)
		{
			EmailIds = new List<EmailUid>();
			foreach (string line in Lines(ExecuteCommand("UIDL", true)))
			{
				string[] parts = line.Split(' ');
				EmailIds.Add(new EmailUid(int.Parse(parts[0]), parts[1]));
			}
		}

		/// <summary>LIST n: the size in bytes of one mail</summary>
		public int GetEmailSize(int msg_number)
		{
			return int.Parse(ExecuteCommand("LIST " + msg_number, false).Split(' ')[2]);
		}

		/// <summary>RETR n: the whole message, headers and body, with dot-stuffing undone</summary>
		public void GetRawEmail(int MessageNo, out string EmailText)
		{
			EmailText = ExecuteCommand("RETR " + MessageNo, true);
		}

		/// <summary>DELE n: marks a mail for deletion; QUIT makes it final</summary>
		public void DeleteEmail(int msg_number)
		{
			ExecuteCommand("DELE " + msg_number, false);
		}

		/// <summary>QUIT: ends the session, so that the server removes the deleted mails</summary>
		public void Disconnect()
		{
			try
			{
				SendCommand("QUIT", false);
			}
			finally
			{
				Close(Pop3ConnectionStateEnum.Closed);
			}
		}

		string ExecuteCommand(string command, bool isMultiline)
		{
			try
			{
				return SendCommand(command, isMultiline);
			}
			catch (IOException)
			{
				if (!IsAutoReconnect || pop3ConnectionState != Pop3ConnectionStateEnum.Connected) throw;
				Close(Pop3ConnectionStateEnum.Disconnected);
				Connect();
				return SendCommand(command, isMultiline);
			}
		}

		/// <summary>Sends one command; gives the status line, or for a multi-line answer the lines
		/// up to the closing "." with the leading dot of dot-stuffed lines removed</summary>
		string SendCommand(string command, bool isMultiline)
		{
			byte[] bytes = encoding.GetBytes(command + "\r\n");
			pop3Stream.Write(bytes, 0, bytes.Length);
			pop3Stream.Flush();
			string response = ReadResponse(command.Split(' ')[0]);
			if (!isMultiline) return response;
			StringBuilder text = new StringBuilder();
			for (string line = ReadLine(); line != "."; line = ReadLine())
			{
				text.Append(line.StartsWith(".") ? line.Substring(1) : line).Append("\r\n");
			}
			return text.ToString();
		}

		string ReadResponse(string command)
		{
			string response = ReadLine();
			if (!response.StartsWith("+OK"))
			{
				throw new Exception("POP3 " + command + ": " + response);
			}
			return response;
		}

		string ReadLine()
		{
			string line = pop3StreamReader.ReadLine();
			if (line == null)
			{
				throw new IOException("Connection to " + popServer + " closed");
			}
			return line;
		}

		static string[] Lines(string text)
		{
			return text.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
		}

		void Close(Pop3ConnectionStateEnum state)
		{
			if (pop3StreamReader != null) pop3StreamReader.Close();
			if (serverTcpConnection != null) serverTcpConnection.Close();
			pop3StreamReader = null;
			serverTcpConnection = null;
			pop3ConnectionState = state;
		}
	}
}
