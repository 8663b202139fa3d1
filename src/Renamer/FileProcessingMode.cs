namespace Grinder.Renamer {
    /// <summary>
    /// What is done with each file: renamed in its own folder, or copied or moved into the
    /// destination folder.
    /// </summary>
    public enum FileProcessingMode {
        Rename,
        Copy,
        Move
    }
}
