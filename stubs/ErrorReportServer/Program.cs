// Stand-in for the error-report server that ErrorReporter posts to: listens on the URL prefix
// given as its argument (a loopback one, such as http://127.0.0.1:8085/), prints the fields of
// each url-encoded form that is posted to it, and answers with a line built from what it got.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Web;

namespace ErrorReportServer
{
	public class Program
	{
		public static void Main(string[] args)
		{
			var listener = new HttpListener();
			listener.Prefixes.Add(args[0]);
			listener.Start();
			Console.WriteLine("Listening on " + args[0]);
			while (true)
			{
				var context = listener.GetContext();
				using (var response = context.Response)
				{
					if (context.Request.HttpMethod != "POST")
					{
						response.StatusCode = (int) HttpStatusCode.MethodNotAllowed;
						continue;
					}
					// ErrorReporter ends the form with '&', which is no field of its own.
					var body = new StreamReader(context.Request.InputStream).ReadToEnd().TrimEnd('&');
					var form = HttpUtility.ParseQueryString(body);
					foreach (string key in form)
						Console.WriteLine("{0}: {1}", key, form[key]);
					var answer = string.Format("Received report from user {0} with {1} fields", form["UserId"], form.Count);
					var bytes = Encoding.UTF8.GetBytes(answer + Environment.NewLine);
					response.OutputStream.Write(bytes, 0, bytes.Length);
				}
			}
		}
	}
}
