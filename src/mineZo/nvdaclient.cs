/*
 * Thin wrapper over the NVDA controller client DLL, used to test whether the screen reader is
 * running and to make it speak text.
 */
using System.Runtime.InteropServices;

namespace mineZo
{
    // NVDA のコントローラクライアント
    public static class nvdaclient
    {
        [DllImport("nvdaControllerClient.dll", CharSet = CharSet.Unicode)]
        private static extern int nvdaController_testIfRunning();

        [DllImport("nvdaControllerClient.dll", CharSet = CharSet.Unicode)]
        private static extern int nvdaController_speakText(string text);

        public static bool IsRunning()
        {
            // The DLL reports a running NVDA with a return code of 0.
            return nvdaController_testIfRunning() == 0;
        }

        public static void SpeakText(string text)
        {
            // The return code is ignored, so a failed speak goes unnoticed.
            nvdaController_speakText(text);
        }
    }
}
