namespace OW05
{
    /// <summary>
    /// Lets AddTextToStatusLog invoke itself on the UI thread.
    /// </summary>
    public delegate void DELEGATE(string text);
}
