namespace Evritra.Modern.Contracts.Fan
{
    /// <summary>
    /// Specifies the status codes that service object will returns for launching scheduled dust removal graphical window.
    /// </summary>
    public enum DustRemovalUIStatusType
    {
        /// <summary>
        /// Launched and create new window.
        /// </summary>
        LaunchedNew,

        /// <summary>
        /// Launched but window already exists.
        /// </summary>
        LaunchedAlreadyExist,

        /// <summary>
        /// Launch failed because the executalbe file is not exist or no permission to execute.
        /// </summary>
        ExcutableNotExistOrNoPermission,

        /// <summary>
        /// Launch failed.
        /// </summary>
        LaunchedFailed,
    }
}
