// Stand-in for the Unity engine's UnityEngine.WWW: a real HTTP POST of a WWWForm that a coroutine waits on (Unity is the host and is not rebuilt).
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWW : CustomYieldInstruction
    {
        private static readonly HttpClient client = new HttpClient();

        private readonly Task task;

        private string body;

        private string fault;

        public WWW(string url, WWWForm form)
        {
            this.url = url;
            task = Post(form);
        }

        public string url { get; private set; }

        public override bool keepWaiting
        {
            get { return !task.IsCompleted; }
        }

        public string error
        {
            get { task.Wait(); return fault; }
        }

        public string text
        {
            get { task.Wait(); return body; }
        }

        private async Task Post(WWWForm form)
        {
            try
            {
                using (HttpResponseMessage response = await client.PostAsync(url, new FormUrlEncodedContent(form.fields)))
                {
                    body = await response.Content.ReadAsStringAsync();
                    if (!response.IsSuccessStatusCode)
                    {
                        fault = (int)response.StatusCode + " " + response.ReasonPhrase;
                    }
                }
            }
            catch (Exception e)
            {
                fault = e.Message;
                body = string.Empty;
            }
        }
    }
}
