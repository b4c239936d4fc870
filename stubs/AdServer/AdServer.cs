// Stand-in for the game's ad server: an HTTP server on 127.0.0.1 at a free port. GET /ad?type=SLOT&pid=PID
// answers a small HTML ad made from the slot and product id, with a link; any other path is 404.
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

public sealed class AdServer : IDisposable
{
    readonly HttpListener listener = new HttpListener();

    /// <summary>The ad address, for the AdManager's ServerUrl.</summary>
    public string AdUrl => Root + "ad";
    public string Root { get; }

    public AdServer()
    {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        Root = "http://127.0.0.1:" + port + "/";
        listener.Prefixes.Add(Root);
        listener.Start();
        new Thread(Serve) { IsBackground = true }.Start();
    }

    void Serve()
    {
        while (listener.IsListening)
        {
            HttpListenerContext context;
            try { context = listener.GetContext(); }
            catch (HttpListenerException) { return; }
            catch (ObjectDisposedException) { return; }
            Answer(context);
        }
    }

    static void Answer(HttpListenerContext context)
    {
        string slot = context.Request.QueryString["type"];
        string pid = context.Request.QueryString["pid"] ?? "";
        HttpListenerResponse response = context.Response;
        if (context.Request.Url.AbsolutePath != "/ad" || string.IsNullOrEmpty(slot))
        {
            response.StatusCode = 404;
            response.Close();
            return;
        }
        string link = "https://ads.invalid/" + Uri.EscapeDataString(slot) + "?pid=" + Uri.EscapeDataString(pid);
        string html = "<html><body><a href=\"" + WebUtility.HtmlEncode(link) + "\">" + WebUtility.HtmlEncode(slot + " ad for " + pid) + "</a></body></html>";
        byte[] body = Encoding.UTF8.GetBytes(html);
        response.ContentType = "text/html; charset=utf-8";
        response.OutputStream.Write(body, 0, body.Length);
        response.Close();
    }

    public void Dispose() => listener.Close();
}
