namespace Pop3
{
	/// <summary>Pop3 client connection state enum</summary>
	public enum Pop3ConnectionStateEnum
	{
		/// <summary>None</summary>
		None,
		/// <summary>Disconnected from pop3 server</summary>
		Disconnected,
		/// <summary>Connected to pop3 server and authorization in process</summary>
		Authorization,
		/// <summary>Authorized on pop3 server</summary>
		Connected,
		/// <summary>Connection on pop3 server closed</summary>
		Closed,
	}
}
