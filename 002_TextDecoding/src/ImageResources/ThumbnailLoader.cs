namespace ImageResources
{
    /// <summary>
    /// The file list's drawing preview: the preview image stored in a drawing file, read by
    /// 003's LocaleDetection.LocaleResolver (null when the file has none).
    /// </summary>
    public static class ThumbnailLoader
    {
        public static System.Drawing.Image LoadThumbnail(string path)
        {
            return global::LocaleDetection.LocaleResolver.ConvertDibToImage(path);
        }
    }
}
