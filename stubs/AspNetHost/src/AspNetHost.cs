// Stand-in for the ASP.NET web server (IIS) that hosts the central web service IxsanixData:
// Debian's xsp4 does not start under Mono 6.8. This hosts one web folder as the application "/"
// with System.Web.Hosting.ApplicationHost and answers HTTP on 127.0.0.1 with HttpListener.
// Usage: mono AspNetHost.exe <port> <web folder>   (AspNetHost.exe must also be in <web folder>\bin)
using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace AspNetHost
{
	public class Program
	{
		public static void Main(string[] args)
		{
			// ASP.NET unloads the application when bin\ or web.config change: start it again.
			while (true)
			{
				try
				{
					Host objHost = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/", Path.GetFullPath(args[1]));
					objHost.Listen(Convert.ToInt32(args[0]));
				}
				catch (AppDomainUnloadedException)
				{
				}
			}
		}
	}

	/// <summary>
	/// Lives in the web application's domain: takes each request and hands it to HttpRuntime.
	/// </summary>
	public class Host : MarshalByRefObject
	{
		public void Listen(int iPort)
		{
			HttpListener objListener = new HttpListener();
			objListener.Prefixes.Add("http://127.0.0.1:" + iPort + "/");
			objListener.Start();
			Console.WriteLine("Listening on http://127.0.0.1:" + iPort + "/ for " + HttpRuntime.AppDomainAppPath);
			while (true)
			{
				HttpListenerContext objContext = objListener.GetContext();
				ThreadPool.QueueUserWorkItem(delegate { HttpRuntime.ProcessRequest(new ListenerWorkerRequest(objContext)); });
			}
		}

		public override object InitializeLifetimeService()
		{
			return null;
		}
	}

	/// <summary>
	/// One request: reads from and answers to the HttpListenerContext.
	/// </summary>
	public class ListenerWorkerRequest : SimpleWorkerRequest
	{
		private HttpListenerContext objContext;
		private byte[] byBody;

		public ListenerWorkerRequest(HttpListenerContext objContext)
			: base(objContext.Request.Url.AbsolutePath.TrimStart('/'), objContext.Request.Url.Query.TrimStart('?'), TextWriter.Null)
		{
			this.objContext = objContext;
			MemoryStream objBody = new MemoryStream();
			objContext.Request.InputStream.CopyTo(objBody);
			byBody = objBody.ToArray();
		}

		public override string GetHttpVerbName() { return objContext.Request.HttpMethod; }
		public override string GetRemoteAddress() { return objContext.Request.RemoteEndPoint.Address.ToString(); }
		public override int GetLocalPort() { return objContext.Request.LocalEndPoint.Port; }
		public override string GetKnownRequestHeader(int index) { return objContext.Request.Headers[GetKnownRequestHeaderName(index)]; }
		public override string GetUnknownRequestHeader(string name) { return objContext.Request.Headers[name]; }
		public override byte[] GetPreloadedEntityBody() { return byBody; }
		public override bool IsEntireEntityBodyIsPreloaded() { return true; }
		public override void SendStatus(int statusCode, string statusDescription) { objContext.Response.StatusCode = statusCode; }
		public override void SendKnownResponseHeader(int index, string value) { SendUnknownResponseHeader(GetKnownResponseHeaderName(index), value); }

		public override void SendUnknownResponseHeader(string name, string value)
		{
			if (name == "Content-Length" || name == "Transfer-Encoding")
				return;
			objContext.Response.AddHeader(name, value);
		}

		public override void SendResponseFromMemory(byte[] data, int length) { objContext.Response.OutputStream.Write(data, 0, length); }
		public override void EndOfRequest() { objContext.Response.Close(); }
	}
}
