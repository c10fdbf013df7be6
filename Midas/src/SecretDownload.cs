using System;
using System.IO;
using System.Net;

namespace Midas
{
    /// <summary>
    /// Fetches the rights file from the update location to the given path, on the thread the
    /// caller starts it on. A location that cannot be reached leaves the file as it was.
    /// </summary>
    public class SecretDownload
    {
        private string url;
        private string path;

        public SecretDownload(string url, string path)
        {
            this.url = url;
            this.path = path;
        }

        public void DownloadFile()
        {
            string temp = path + ".tmp";
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.DownloadFile(url, temp);
                }
                File.Copy(temp, path, true);
            }
            catch (Exception ex)
            {
                // The caller goes on without the file when the location cannot be reached.
                System.Diagnostics.Debug.WriteLine(ex.Message);
            }
            finally
            {
                if (File.Exists(temp))
                    File.Delete(temp);
            }
        }
    }
}
