// Stand-in for the maker's usage-reporting service: listens on the loopback prefix given as its
// argument (such as http://127.0.0.1:8123/), prints each report it receives on one line and
// answers 200, until it is stopped.
using System;
using System.IO;
using System.Net;
using System.Web;

HttpListener listener = new HttpListener();
listener.Prefixes.Add(args[0]);
listener.Start();
Console.WriteLine("Listening on " + args[0]);

while (true)
{
	HttpListenerContext context = listener.GetContext();
	var report = HttpUtility.ParseQueryString(new StreamReader(context.Request.InputStream).ReadToEnd());
	Console.WriteLine(report["assembly"] + " " + report["version"] + ": " + report["action"]);
	context.Response.StatusCode = 200;
	context.Response.Close();
}
