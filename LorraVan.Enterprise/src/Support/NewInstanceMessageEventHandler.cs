namespace LorraVan.Enterprise.Support
{
	/// <summary>
	/// Handles the message a second start of the program passes on to the running copy
	/// </summary>
	public delegate void NewInstanceMessageEventHandler(object sender, object message);
}
