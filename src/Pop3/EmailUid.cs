namespace Pop3
{
	/// <summary>One entry of the UIDL list: a message number and the unique id of that message</summary>
	public class EmailUid
	{
		/// <summary>Message number in this session</summary>
		public int EmailId;
		/// <summary>Unique id, kept by the server across sessions</summary>
		public string Uid;

		public EmailUid(int EmailId, string Uid)
		{
			this.EmailId = EmailId;
			this.Uid = Uid;
		}
	}
}
