// Stand-in for the DeviceLib library (DeviceLib.soundPlayer.SoundHelper): voice output that records what it would speak or play in sound.log under the program folder.
using System;
using System.Diagnostics;
using System.IO;
using Newtonsoft.Json.Linq;

namespace DeviceLib.soundPlayer
{
    /// <summary>
    /// Speaks a text through an online voice service that needs an access token. The token is
    /// asked for through RequestTokenListener with the service's token URL built from the two
    /// keys. Here nothing is heard: each text (with its count) or sound stream is written to
    /// sound.log in the program folder and to Trace.
    /// </summary>
    public class SoundHelper
    {
        public delegate void RequestTokenDelegate(string url, Action<JObject> callBack);

        public enum WavType
        {
            D_0, D_1, D_2, D_3, D_4, D_5, D_6, D_7, D_8, D_9, dot, delete, clear, AuL
        }

        private static readonly object logLock = new object();
        private static string apiKey = "";
        private static string secretKey = "";
        private static string token;

        public static event RequestTokenDelegate RequestTokenListener;

        public static void initialize(string apiKey, string secretKey)
        {
            SoundHelper.apiKey = apiKey ?? "";
            SoundHelper.secretKey = secretKey ?? "";
        }

        /// <summary>Asks the listener to fetch the token URL; the access_token of the reply is kept.</summary>
        public static void RequestToken()
        {
            string url = "https://aip.baidubce.com/oauth/2.0/token?grant_type=client_credentials&client_id="
                + Uri.EscapeDataString(apiKey) + "&client_secret=" + Uri.EscapeDataString(secretKey);
            RequestTokenListener?.Invoke(url, reply =>
            {
                token = reply == null ? null : (string)reply["access_token"];
                log("token " + (string.IsNullOrEmpty(token) ? "missing" : "received"));
            });
        }

        /// <summary>Speaks content count times; callBack gets false and the reason when there is no token yet.</summary>
        public static void playSound(string content, Action<bool, string> callBack, int count)
        {
            if (string.IsNullOrEmpty(token))
            {
                log("not spoken (no access token): " + content);
                callBack?.Invoke(false, "no access token");
                return;
            }
            log("speak x" + count + ": " + content);
            callBack?.Invoke(true, "");
        }

        public static void playWav(Stream stream)
        {
            log("play wav: " + (stream == null ? 0 : stream.Length) + " bytes");
        }

        private static void log(string line)
        {
            line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + line;
            Trace.WriteLine(line);
            lock (logLock)
            {
                File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sound.log"), line + Environment.NewLine);
            }
        }
    }
}
