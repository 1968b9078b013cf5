namespace Evritra.Modern.Contracts.Fan
{
    /// <summary>
    /// The state of the scheduled graphical window.
    /// </summary>
    public enum DustRemovalUIStateType
    {
        /// <summary>
        /// The window is not opened and clickable.
        /// </summary>
        Ready,

        /// <summary>
        /// The window is opened.
        /// </summary>
        Running,

    }
}
