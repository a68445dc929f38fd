/*
 * Tests ErrorReporter.ReportError against a real HttpListener on a loopback port. StartListener
 * must run before ReportError, because it sets the URL that ReportError posts to. AnswerOnce
 * serves exactly one request on a background task and returns the posted body, so the test can
 * parse it as a url-encoded form after the call returns. Each listener is disposed by its using
 * block, which closes it even when an assertion fails.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using HibernatingRhinos.Profiler.BackEnd.Profiles;
using HibernatingRhinos.Profiler.Client.Model;
using HibernatingRhinos.Profiler.Client.Services;
using Xunit;

namespace HibernatingRhinos.Profiler.Client.Tests
{
	/// <summary>
	/// Every test that sets the static Profile.Current stays in this class.
	/// </summary>
	public class ErrorReporterTests
	{
		[Fact]
		public void ReportError_PostsTheReportAsAFormAndReturnsTheAnswer()
		{
			using (var listener = StartListener())
			{
				// Serving starts before ReportError so that the synchronous post has something to
				// answer it.
				var received = AnswerOnce(listener, HttpStatusCode.OK);
				var userId = Guid.NewGuid();

				var answer = new ErrorReporter().ReportError(userId, new InvalidOperationException("a & b = 100%"));

				Assert.Equal("report received", answer);
				var body = received.Result;
				// The message's '&' must arrive encoded. A raw "a & b" in the body would split the
				// Error field at the ampersand.
				Assert.DoesNotContain("a & b", body);
				var form = HttpUtility.ParseQueryString(body);
				Assert.Equal(userId.ToString(), form["UserId"]);
				// The Error field begins with the build number that ApplicationModel reads, ahead
				// of the exception text.
				Assert.StartsWith("Build: " + ApplicationModel.GetCurrentBuild(), form["Error"]);
				Assert.Contains("InvalidOperationException: a & b = 100%", form["Error"]);
				Assert.Equal(Environment.MachineName, form["MachineName"]);
				Assert.Equal(Environment.ProcessorCount.ToString(), form["ProcessorCount"]);
				Assert.Equal(Environment.UserName, form["UserName"]);
				Assert.Equal(Environment.OSVersion.ToString(), form["OperationSystem"]);
				// Only positivity is checked, because the working set differs from run to run.
				Assert.True(long.Parse(form["WorkingSet"]) > 0);
			}
		}

		[Fact]
		public void ReportError_ThrowsWhenTheServerFails()
		{
			using (var listener = StartListener())
			{
				var received = AnswerOnce(listener, HttpStatusCode.InternalServerError);

				// The test expects the 500 answer to surface from ReportError as a WebException.
				Assert.Throws<WebException>(() => new ErrorReporter().ReportError(Guid.NewGuid(), new Exception()));
				// Waiting surfaces any failure on the serving side and makes sure it finished
				// before the listener is disposed.
				received.Wait();
			}
		}

		/// <summary>
		/// Listens on a free port of 127.0.0.1 and points the current profile's error URL at it.
		/// </summary>
		private static HttpListener StartListener()
		{
			// Binding to port 0 lets the operating system choose a free port. The probe is then
			// stopped so that HttpListener can take that port.
			var probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			var url = "http://127.0.0.1:" + ((IPEndPoint) probe.LocalEndpoint).Port + "/";
			probe.Stop();
			var listener = new HttpListener();
			listener.Prefixes.Add(url);
			listener.Start();
			// Replaces the static profile, so any ReportError call that follows posts to this
			// listener.
			Profile.Current = new Profile { ErrorUrl = url };
			return listener;
		}

		/// <summary>
		/// Reads the whole request body, sets the given status, writes a fixed answer, closes the
		/// response and returns the body.
		/// </summary>
		private static Task<string> AnswerOnce(HttpListener listener, HttpStatusCode status)
		{
			return Task.Run(() =>
			{
				// GetContext blocks until a request arrives, which is why this runs inside
				// Task.Run.
				var context = listener.GetContext();
				var body = new StreamReader(context.Request.InputStream).ReadToEnd();
				context.Response.StatusCode = (int) status;
				var bytes = Encoding.UTF8.GetBytes("report received");
				context.Response.OutputStream.Write(bytes, 0, bytes.Length);
				// Closing the response completes it, so the client's read of the answer can
				// finish.
				context.Response.Close();
				return body;
			});
		}
	}
}
