/*
 * Fetches HTTP headers and file contents synchronously with HttpWebRequest and formats byte counts
 * for display. Every request is built by CreateRequest with no proxy and the same timeout.
 */
using System;
using System.IO;
using System.Net;

namespace Obvetec
{
    public static class WebDownloader
    {
        /// <summary>
        /// Reads the entire body into memory and returns null on any failure instead of throwing.
        /// </summary>
        public static Byte[] DownloadData(string location, Action<long> progress = null)
        {
            Byte[] data = null;
            try
            {
                using (HttpWebResponse response = GetResponse(location))
                {
                    using (Stream stream = response.GetResponseStream())
                    {
                        data = ReadFully(stream, progress);
                    }
                }
            }
            catch
            {
                return null;
            }

            return data;
        }

        /// <summary>
        /// Sends a HEAD request and fills the ref values only on status 200; non-success statuses
        /// arrive as a WebException and, like an unreachable server, yield false.
        /// </summary>
        public static Boolean GetHeaders(string url, ref long contentLength, ref DateTime lastModified)
        {
            try
            {
                using (HttpWebResponse response = GetResponse(url, "HEAD"))
                {
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        contentLength = response.ContentLength;
                        lastModified = response.LastModified;
                        return true;
                    }
                }
            }
            catch (WebException)
            {
                // Server nicht erreichbar?
            }
            return false;
        }

        public static HttpWebRequest CreateRequest(string url, String method = null)
        {
            // Schemes that WebRequest does not map to HttpWebRequest make the cast yield null, and
            // callers receive null.
            HttpWebRequest request = WebRequest.Create(url) as HttpWebRequest;
            if (request != null)
            {
                // A null Proxy bypasses any system proxy settings.
                request.Proxy = null;
                request.Timeout = TIMEOUT;
                request.ReadWriteTimeout = TIMEOUT;
                if (!String.IsNullOrEmpty(method))
                {
                    request.Method = method;
                }
                request.UserAgent = "Fernsteuerung";
                return request;
            }
            return null;
        }

        public static HttpWebResponse GetResponse(string url, String method = null)
        {
            var request = CreateRequest(url, method);
            if (request != null)
            {
                return request.GetResponse() as HttpWebResponse;
            }
            return null;
        }

        /// <summary>
        /// Copies the stream in 16 KB chunks and reports the running total after each chunk.
        /// </summary>
        public static Byte[] ReadFully(Stream input, Action<long> progress = null)
        {
            byte[] buffer = new byte[16 * 1024];
            using (MemoryStream ms = new MemoryStream())
            {
                int read;
                while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
                {
                    ms.Write(buffer, 0, read);
                    try
                    {
                        // Exceptions from the callback are swallowed so a progress display error
                        // cannot abort the download.
                        if (progress != null) progress(ms.Length);
                    }
                    catch { }
                }
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Divides by 1024 until the value drops below 1024: 500 gives "500 B" and 1536 gives "1.50
        /// KB", with the decimal separator taken from the current culture.
        /// </summary>
        public static String NiceSize(long size)
        {
            string[] sizes = { "B", "KB", "MB", "GB", "TB", "PB", "EB" };
            var order = 0;
            var fsize = (double)size;
            while (order < sizes.Length && fsize >= 1024)
            {
                order++;
                fsize = fsize / 1024;
            }
            string digits = order > 0 ? "0.00" : "0";
            return fsize.ToString(digits) + " " + sizes[order];
        }

        /// <summary>
        /// Milliseconds, used for both the response timeout and the read/write timeout.
        /// </summary>
        private static readonly int TIMEOUT = 15000;
    }
}
