namespace Pop3
{
	/// <summary>Trace handler</summary>
	public delegate void TraceHandler(string TraceText);
	/// <summary>Warning handler</summary>
	public delegate void WarningHandler(string WarningText, string Response);
}
