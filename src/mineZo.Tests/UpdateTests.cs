/*
 * Checks the update command against a local HttpListener on App.Server. Serve always answers 200
 * for the program file, answers 200 for the version marker only when asked to, and answers 404
 * otherwise. The update check is expected to ask about downloading only when the marker is
 * missing.
 */
using System.IO;
using System.Net;
using System.Threading.Tasks;
using Xunit;

namespace mineZo.Tests
{
    public class UpdateTests
    {
        // 更新サーバーの代わり: marker があれば新しい版はない
        static HttpListener Serve(bool marker)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(App.Server);
            listener.Start();
            Task.Run(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try
                    {
                        context = listener.GetContext();
                    }
                    catch (HttpListenerException)
                    {
                        // The loop ends when the listener stops listening, or when GetContext
                        // fails with HttpListenerException.
                        return;
                    }
                    string path = context.Request.Url.AbsolutePath;
                    context.Response.StatusCode = path == "/soft/mineZo.exe" || (marker && path == "/soft/mineZo" + Form1.version) ? 200 : 404;
                    context.Response.Close();
                }
            });
            return listener;
        }

        [Fact]
        public void UpdateAsksOnlyWhenTheMarkerIsMissing()
        {
            Form1 form = App.Start();
            File.Delete("mineZo2.exe");
            using (Serve(true))
            {
                Assert.Equal(new[] { Form1.updateno }, App.Answer(() => App.Click(form, "check"), App.Ok));
                // Ctrl+U reaches the same check as the menu item.
                Assert.Equal(new[] { Form1.updateno }, App.Answer(() => App.Key(form, System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.U), App.Ok));
            }
            using (Serve(false))
            {
                // No declines the update, so no mineZo2.exe is written.
                Assert.Equal(new[] { Form1.update1 }, App.Answer(() => App.Click(form, "check"), App.No));
            }
            Assert.False(File.Exists("mineZo2.exe"));
            // サーバーに届かない: 落ちずに知らせる
            Assert.Equal(new[] { Form1.network1 }, App.Answer(() => App.Click(form, "check"), App.Ok));
            form.Dispose();
        }
    }
}
