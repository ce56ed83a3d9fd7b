/*
 * Builds, sends and reads XML message exchanges with a server's "client" resource. SetupRequest
 * attaches credentials decrypted from a stored hash and, when preferences allow invalid
 * certificates, a callback accepting any server certificate; its overload also copies extra
 * headers. A caller serializes a RENLEMEXMessage with SerializePostData, writes it with
 * SendRequest, then calls GetResponse, which deserializes the reply and returns its first content
 * item as ResponseContent.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Xml.Serialization;
using System.Text;
using System.Security.Cryptography.X509Certificates;
using GarvoNo;

namespace ReconApplication.SharedClasses
{
	class WebRequestsHelper
	{
		public static WebRequest SetupRequest(String cyvoriaUrl, String cyvoriaUsername, String cyvoriaPasswordHash, String method)
		{
			String resourceName = "client";
			Uri baseUrl;
			Uri clientResourceUrl;
			WebRequest request;
			baseUrl = new Uri(cyvoriaUrl);
			clientResourceUrl = new Uri(baseUrl, resourceName);
			request = WebRequest.Create(clientResourceUrl);
			request.Credentials = new NetworkCredential(cyvoriaUsername, ReconEncryption.decryptPassword(false, cyvoriaPasswordHash));
			if (ReconPreferences.getAllowInvalidCert())
			{
				((HttpWebRequest)request).ServerCertificateValidationCallback = (object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors) => { return true; };
				request.AuthenticationLevel = System.Net.Security.AuthenticationLevel.None;
			}
			request.Method = method;
			request.ContentType = "application/xml; charset=utf-8";
			return request;
		}

		public static WebRequest SetupRequest(String cyvoriaUrl, String cyvoriaUsername, String cyvoriaPasswordHash, System.Collections.Hashtable headerKeysAndValues, String method)
		{
			String resourceName = "client";
			Uri baseUrl;
			Uri clientResourceUrl;
			WebRequest request;
			baseUrl = new Uri(cyvoriaUrl);
			clientResourceUrl = new Uri(baseUrl, resourceName);
			request = WebRequest.Create(clientResourceUrl);
			request.Credentials = new NetworkCredential(cyvoriaUsername, ReconEncryption.decryptPassword(false, cyvoriaPasswordHash));
			if (ReconPreferences.getAllowInvalidCert())
			{
				((HttpWebRequest)request).ServerCertificateValidationCallback = (object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors) => { return true; };
				request.AuthenticationLevel = System.Net.Security.AuthenticationLevel.None;
			}
			request.Method = method;
			request.ContentType = "application/xml; charset=utf-8";

			// Headers are set after the fixed ContentType, and each key and value goes through
			// ToString, so a null value throws.
			foreach (System.Collections.DictionaryEntry de in headerKeysAndValues)
			{
				request.Headers[de.Key.ToString()] = de.Value.ToString();
			}
			return request;
		}

		public static String SerializePostData(RENLEMEXMessage message)
		{
			String postContent = "";
			using (MemoryStream ms = new MemoryStream())
			{
				XmlSerializer xmlSerializer = new XmlSerializer(typeof(RENLEMEXMessage));
				xmlSerializer.Serialize(ms, message);
				using (StreamReader reader = new StreamReader(ms))
				{
					// The serializer leaves the stream at its end, so without rewinding ReadToEnd
					// would return an empty string.
					ms.Position = 0;
					postContent += reader.ReadToEnd();
				}
			}
			return postContent;
		}

		public static WebRequest SendRequest(String postData, WebRequest request)
		{
			byte[] bytes = System.Text.Encoding.UTF8.GetBytes(postData);
			// ContentLength is the UTF-8 byte count, not the character count, so "é" counts as 2;
			// it must be set before the request stream is opened.
			request.ContentLength = bytes.Length;
			using (var stream = request.GetRequestStream())
			{
				stream.Write(bytes, 0, bytes.Length);
			}
			return request;
		}

		public static GarvoNo.ResponseContent GetResponse(WebRequest request)
		{
			Stream stm;
			RENLEMEXMessage response;
			ResponseContent responseContent;
			WebResponse resp = request.GetResponse();
			stm = resp.GetResponseStream();
			StreamReader stmReader = new StreamReader(stm);
			XmlSerializer xmlSerializer = new XmlSerializer(typeof(RENLEMEXMessage));
			response = (RENLEMEXMessage)xmlSerializer.Deserialize(stmReader);
			stmReader.Close();
			resp.Close();
			// An HTTP error status already throws WebException from GetResponse; these checks look
			// only at the first content item, and the exact-type test rejects subclasses of
			// ResponseContent.
			if (response == null)
			{
				throw new ArgumentException("The message is null");
			}
			else if (response.content == null || response.content.Length == 0)
			{
				throw new InvalidDataException("The message has no content");
			}
			else if (response.content[0].GetType() != typeof(GarvoNo.ResponseContent))
			{
				throw new InvalidDataException("The message content is not response content");
			}
			else
			{
				responseContent = (ResponseContent)response.content[0];
			}
			return responseContent;
		}
	}
}
