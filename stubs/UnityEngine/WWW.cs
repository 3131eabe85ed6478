// Stand-in for Unity's WWW (UnityEngine): fetches the URL for real, http(s) with HttpClient and
// file:// from disk. A coroutine that yields it resumes on the next frame, which waits for the
// fetch to end, so that game time and a fetch's real time do not race.
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWW
    {
        static readonly HttpClient client = new HttpClient();
        readonly Task<string> fetch;

        public WWW(string url)
        {
            fetch = Task.Run(() => Fetch(url));
        }

        static async Task<string> Fetch(string url)
        {
            Uri uri = new Uri(url);
            if (uri.IsFile) return File.ReadAllText(uri.LocalPath);
            return await client.GetStringAsync(uri);
        }

        internal void Finish()
        {
            ((IAsyncResult)fetch).AsyncWaitHandle.WaitOne();
        }

        public string text
        {
            get { return error == null ? fetch.Result : ""; }
        }

        /// <summary>Null on success.</summary>
        public string error
        {
            get
            {
                try
                {
                    fetch.Wait();
                    return null;
                }
                catch (AggregateException e)
                {
                    return e.InnerException.Message;
                }
            }
        }
    }
}
