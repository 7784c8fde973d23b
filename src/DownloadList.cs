namespace AccountSetup
{
    /// <summary>
    /// What to download: the installer's URL and the file name it is saved under.
    /// </summary>
    public class DownloadList
    {
        public string downloadList_url;
        public string downloadList_filename;
    }
}
