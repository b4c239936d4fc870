// Stand-ins for Unity's static services: time, screen, input and the location device, the application
// and its scenes, logging, random numbers, immediate-mode GUI, and the WWW download. The host sets
// what a device would (screen size, mouse, location fix, pressed buttons).
using System;
using System.Collections.Generic;
using System.Net.Http;

namespace UnityEngine
{
    public static class Time
    {
        public static float timeScale = 1;
        public static float fixedDeltaTime = 0.02f;
        public static float deltaTime { get; internal set; }
        public static float time { get; internal set; }
        public static int frameCount { get; internal set; }
    }

    public static class Screen
    {
        public static int width { get; set; } = 1080;
        public static int height { get; set; } = 1920;
        public static float dpi { get; set; } = 320;
    }

    public static class Input
    {
        public static Vector3 mousePosition { get; set; }
        public static LocationService location { get; } = new LocationService();
    }

    public enum LocationServiceStatus { Stopped, Initializing, Running, Failed }

    public struct LocationInfo
    {
        public float latitude, longitude, altitude, horizontalAccuracy;
        public double timestamp;
    }

    /// <summary>The location device: the host switches it on, and sets its status and fix.</summary>
    public class LocationService
    {
        public bool isEnabledByUser { get; set; }
        public LocationServiceStatus status { get; set; }
        public LocationInfo lastData { get; set; }

        public void Start() => status = LocationServiceStatus.Initializing;
        public void Stop() => status = LocationServiceStatus.Stopped;
    }

    public static class Application
    {
        /// <summary>The address last opened in the browser, for the host to read.</summary>
        public static string openedURL { get; private set; }

        public static string loadedLevelName => SceneManagement.SceneManager.GetActiveScene().name;
        public static void LoadLevel(string name) => SceneManagement.SceneManager.LoadScene(name);
        public static void OpenURL(string url) => openedURL = url;
    }

    public static class SystemInfo
    {
        public static string deviceName => Environment.MachineName;
        public static string deviceModel => "stand-in device";
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class Random
    {
        static readonly System.Random source = new System.Random();

        /// <summary>The upper bound is excluded.</summary>
        public static int Range(int min, int max) => source.Next(min, max);
    }

    public struct Rect
    {
        public float x, y, width, height;

        public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
    }

    public static class GUI
    {
        /// <summary>The texts of the boxes and text areas drawn this frame.</summary>
        public static readonly List<string> drawn = new List<string>();
        internal static readonly HashSet<string> pressed = new HashSet<string>();

        /// <summary>The host presses the button with this label; it is down in the next OnGUI.</summary>
        public static void Press(string label) => pressed.Add(label);

        public static bool Button(Rect position, string text) => pressed.Contains(text);
        public static void Box(Rect position, string text) => drawn.Add(text);

        public static string TextArea(Rect position, string text)
        {
            drawn.Add(text);
            return text;
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    /// <summary>A real HTTP GET; this stand-in finishes it before the constructor returns.</summary>
    public class WWW
    {
        static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };

        public string url { get; }
        public string text { get; } = "";
        public string error { get; }
        public bool isDone => true;

        public WWW(string url)
        {
            this.url = url;
            try
            {
                using HttpResponseMessage response = client.GetAsync(url).GetAwaiter().GetResult();
                text = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                if (!response.IsSuccessStatusCode) error = (int)response.StatusCode + " " + response.ReasonPhrase;
            }
            catch (Exception e) when (e is HttpRequestException || e is System.Threading.Tasks.TaskCanceledException || e is InvalidOperationException)
            {
                error = e.Message;
            }
        }

        public static string EscapeURL(string s) => Uri.EscapeDataString(s ?? "");
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
    }

    public static class SceneManager
    {
        internal static string activeScene = "";

        public static Scene GetActiveScene() => new Scene { name = activeScene };

        /// <summary>Makes the scene active; what DontDestroyOnLoad did not keep goes at the end of the frame.</summary>
        public static void LoadScene(string sceneName) => Engine.LoadScene(sceneName);
    }
}
