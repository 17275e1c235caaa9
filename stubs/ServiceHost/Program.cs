// Stand-in for the platform's hosts: runs the district service over basicHttp, the attachment
// service over streamed net.tcp and the authority service over buffered net.tcp, at the stand-in
// package's addresses on 127.0.0.1, and serves a folder as the resource site over HTTP.
// Usage: mono RENLAVIK.ServiceHost.Stub.exe <folder served as the resource site>
using System;
using System.IO;
using System.Net;
using System.ServiceModel;
using System.Threading;
using RENLAVIK.Interface;
using RENLAVIK.Web;

namespace RENLAVIK.ServiceHost.Stub
{
    public static class Program
    {
        public const string DistrictAddress = "http://127.0.0.1:18081/service/WebServices/DistrictService.svc";
        public const string AttachmentAddress = "net.tcp://127.0.0.1:18082/Attachment";
        public const string AuthorityAddress = "net.tcp://127.0.0.1:18083/RENLAVIK.Security/AuthorityService/";
        public const string ResourcePrefix = "http://127.0.0.1:18084/";

        public static void Main(string[] args)
        {
            string root = Path.GetFullPath(args.Length > 0 ? args[0] : ".");
            System.ServiceModel.ServiceHost host = new System.ServiceModel.ServiceHost(new PlatformServices());
            host.AddServiceEndpoint(typeof(IDistrictService), new BasicHttpBinding(), DistrictAddress);
            host.AddServiceEndpoint(typeof(IAttachmentService), new NetTcpBinding(SecurityMode.None) { TransferMode = TransferMode.Streamed, MaxReceivedMessageSize = int.MaxValue }, AttachmentAddress);
            host.AddServiceEndpoint(typeof(IAuthorityService), new NetTcpBinding(SecurityMode.None) { TransferMode = TransferMode.Buffered, MaxReceivedMessageSize = int.MaxValue }, AuthorityAddress);
            host.Open();

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(ResourcePrefix);
            listener.Start();
            Console.WriteLine("platform services and resource site (" + root + ") are listening");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => ServeFile(context, root));
            }
        }

        /// <summary>
        /// Answers a GET with the file at the URL's path under root (index.html for a folder), else 404.
        /// </summary>
        private static void ServeFile(HttpListenerContext context, string root)
        {
            string path = Path.Combine(root, Uri.UnescapeDataString(context.Request.Url.AbsolutePath).TrimStart('/'));
            if (Directory.Exists(path))
            {
                path = Path.Combine(path, "index.html");
            }
            using (HttpListenerResponse response = context.Response)
            {
                if (!File.Exists(path))
                {
                    response.StatusCode = 404;
                    return;
                }
                byte[] body = File.ReadAllBytes(path);
                response.ContentLength64 = body.Length;
                response.OutputStream.Write(body, 0, body.Length);
            }
        }
    }
}
