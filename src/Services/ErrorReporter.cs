using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using HibernatingRhinos.Profiler.BackEnd.Profiles;
using HibernatingRhinos.Profiler.Client.Model;

namespace HibernatingRhinos.Profiler.Client.Services
{
	/// <summary>
	/// Posts crash details as a URL-encoded form to the profile's error URL and returns the
	/// response body.
	/// </summary>
	public class ErrorReporter
	{

		
		/// <summary>
		/// Read once, when the reporter is constructed.
		/// </summary>
		private readonly string baseUrl = Profile.Current.ErrorUrl;
		
		public string ReportError(Guid userId, Exception ex)
		{
			// The report includes the machine name, user name and working set of this process.
			var process = Process.GetCurrentProcess();

			var fvi = FileVersionInfo.GetVersionInfo(typeof(ErrorReporter).Assembly.Location);
			var error = string.Format("Build: {0}{1}{2}{3}{4}",
				ApplicationModel.GetCurrentBuild(), Environment.NewLine, fvi, Environment.NewLine, ex);
			var data = new Dictionary<string, string>
			{
				{"UserId", userId.ToString()},
				{"Error", error},
				{"MachineName", Environment.MachineName},
				{"ProcessorCount", Environment.ProcessorCount.ToString()},
				{"UserName", Environment.UserName},
				{"OperationSystem", Environment.OSVersion.ToString()},
				{"WorkingSet", process.WorkingSet64.ToString()},
			};
			var sb = new StringWriter();
			// Values are URL-escaped and null becomes empty. A trailing '&' stays after the last
			// pair.
			foreach (var kvp in data)
			{
				sb.Write(kvp.Key);
				sb.Write("=");
				sb.Write(Uri.EscapeDataString(kvp.Value ?? string.Empty));
				sb.Write("&");
			}
			var postData = sb.GetStringBuilder().ToString();

			// Create a request using a URL that can receive a post. 
			WebRequest request = WebRequest.Create(baseUrl);
			// Set the Method property of the request to POST.
			request.Method = "POST";
			// Set the ContentType property of the WebRequest.
			request.ContentType = "application/x-www-form-urlencoded";
			// Get the request stream.
			var writer = new StreamWriter(request.GetRequestStream());
			// The request stream is closed before GetResponse, so the body is complete when sent.
			try
			{
				// Write the data to the request stream.
				writer.Write(postData);
				writer.Flush();
			}
			finally
			{
				if (writer != null) writer.Dispose();
			}
			// Network or HTTP failures throw from here and are not caught in this method.
			using (var response = request.GetResponse())
			{
				return new StreamReader(response.GetResponseStream()).ReadToEnd();
			}
		}
	   }
}
