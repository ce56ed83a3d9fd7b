/*
 * Sends one message to the server as an XML HTTP POST and turns the XML reply back into a message
 * object. Submit builds the request from the configured URL joined with Context, writes Message as
 * the UTF-8 body using the helper's serializer, then reads the reply and deserializes it. The
 * config supplies the URL, credentials and the certificate flag, and is read at each call, so
 * changes to it apply to the next Submit. The public CreateRequest(customUrl),
 * AddDataToRequest(request, xml) and ProcessInvitationRequest form a separate path where the
 * caller supplies the URL and the XML text and gets the raw reply as a string.
 */
using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using GarvoNo;
using renlemex.RENLEMEXUtils;

namespace renlemex.GarvoNo
{
    /// <summary>
    /// This object is used in conjunction with the 
    ///  CYVORIAMessageHelper to allow for a simple method 
    /// of communication with the CYVORIA
    /// </summary>
    public class CyvoriaRequest
    {
        /// <summary>
        /// Relative path joined onto cyvoriaUrl in both private CreateRequest overloads; the
        /// two-argument constructor sets it to "client".
        /// </summary>
        public String Context { get; set; }
        public CyvoriaConfig CyvoriaConfig { get; set; }        
        public RENLEMEXMessage Message { get; set; }

        /// <summary>
        /// Leaves Context and Message unset; Submit reads both, so the caller must assign them
        /// before calling it.
        /// </summary>
        public CyvoriaRequest(CyvoriaConfig cyvoriaConfig)
        {
            CyvoriaConfig = cyvoriaConfig;
        }

        public CyvoriaRequest(CyvoriaConfig cyvoriaConfig, RENLEMEXMessage message)
        {
            Context = "client";
            CyvoriaConfig = cyvoriaConfig;
            Message = message;
        }

        /// <summary>
        /// The order matters: AddDataToRequest sets ContentLength before opening the request
        /// stream, and GetResponse in ProcessRequest runs only after the body is written. A
        /// WebException from the network or a non-success status is not caught here and reaches the
        /// caller.
        /// </summary>
        public RENLEMEXMessage Submit()
        {
            // Resets the certificate validation callback.
            if (CyvoriaConfig.allowInvalidCertificate)
            {
                System.Net.ServicePointManager.ServerCertificateValidationCallback = null;
            }

            WebRequest httpRequest = CreateRequest();
            AddDataToRequest(httpRequest);
            RENLEMEXMessage message = ProcessRequest(httpRequest);

            return message;
        }

        /// <summary>
        /// Same flow as Submit, but the request gets extra headers and sends credentials only when
        /// both the username and the password are non-empty.
        /// </summary>
        public RENLEMEXMessage Submit(Hashtable customHeader)
        {
            // Resets the certificate validation callback.
            if (CyvoriaConfig.allowInvalidCertificate)
            {
                System.Net.ServicePointManager.ServerCertificateValidationCallback = null;
            }

            WebRequest httpRequest = CreateRequest(customHeader);
            AddDataToRequest(httpRequest);
            RENLEMEXMessage message = ProcessRequest(httpRequest);

            return message;
        }

        /// <summary>
        /// Uses customUrl as the whole address, with no Context appended, and always sets
        /// credentials, even empty ones.
        /// </summary>
        public WebRequest CreateRequest(String customUrl)
        {
            Uri uri = new Uri(customUrl);

            WebRequest request = WebRequest.Create(uri);
            request.Credentials = new NetworkCredential(CyvoriaConfig.cyvoriaUsername, CyvoriaConfig.cyvoriaPassword);

            // When invalid certificates are allowed, this request's own callback accepts every
            // server certificate, and mutual authentication is not requested.
            if (CyvoriaConfig.allowInvalidCertificate)
            {
                ((HttpWebRequest)request).ServerCertificateValidationCallback =
                    delegate { return true; };
                request.AuthenticationLevel = System.Net.Security.AuthenticationLevel.None;
            }
            request.Method = "POST";
            request.ContentType = "application/xml; charset=utf-8";

            return request;
        }

        /// <summary>
        /// ContentLength is the UTF-8 byte count, not the character count: a body "é" is one
        /// character but two bytes. It has to be set before GetRequestStream is called.
        /// </summary>
        public void AddDataToRequest(WebRequest request, String xmlDataForPost)
        {
            MsgLog.Instance.ProcessDebug(">>>>>> Request Data going to the CYVORIA\n" + xmlDataForPost);

            Byte[] dataBytes = Encoding.UTF8.GetBytes(xmlDataForPost);
            request.ContentLength = dataBytes.Length;

            Stream requestStream = request.GetRequestStream();
            requestStream.Write(dataBytes, 0, dataBytes.Length);
            requestStream.Close();
        }

        /// <summary>
        /// Returns the reply body as text. A 401 or 409 is logged and then rethrown, and any other
        /// WebException is rethrown without a log. Other exceptions are logged and swallowed, so
        /// the caller gets "" unless the failure came after the body was read.
        /// </summary>
        public String ProcessInvitationRequest(WebRequest request)
        {
            String sResult = "";
            try
            {
                WebResponse response = request.GetResponse();
                MsgLog.Instance.ProcessDebug("<<<<<< CYVORIA Response Status: " + ((HttpWebResponse)response).StatusDescription);

                Stream receiveStream = response.GetResponseStream();
                var reader = new StreamReader(receiveStream);
                sResult = reader.ReadToEnd();
                MsgLog.Instance.ProcessDebug(sResult);

                reader.Close();
                response.Close();
            }
            catch (WebException ex)
            {
                var httpResponse = ex.Response as HttpWebResponse;
                // Compares the HttpStatusCode name as a string, so "Unauthorized" matches 401 and
                // "Conflict" below matches 409.
                if (httpResponse != null && httpResponse.StatusCode.ToString().Equals("Unauthorized"))
                {
                    MsgLog.Instance.ProcessInfo("\nUnauthorized. Username and/or password are incorrect.");
                    MsgLog.Instance.ProcessError("\nUnauthorized. Username and/or password are incorrect.");
                }
                if (httpResponse != null && httpResponse.StatusCode.ToString().Equals("Conflict"))
                {
                    MsgLog.Instance.ProcessInfo("\nConflict. Unable to find site id in CYVORIA.");
                    MsgLog.Instance.ProcessError("\nConflict. Unable to find site id in CYVORIA.");
                }
                throw;
            }
            catch (Exception ex)
            {
                MsgLog.Instance.ProcessError("CYVORIA invitation reponse error. ", ex);
            }
            return sResult;
        }

        private WebRequest CreateRequest()
        {
            Uri uri = new Uri(CyvoriaConfig.cyvoriaUrl);
            Uri url = new Uri(uri, Context);

            WebRequest request = WebRequest.Create(url);
            request.Credentials = new NetworkCredential(CyvoriaConfig.cyvoriaUsername, CyvoriaConfig.cyvoriaPassword);

            if (CyvoriaConfig.allowInvalidCertificate)
            {
                ((HttpWebRequest)request).ServerCertificateValidationCallback =
                    delegate { return true; };
                request.AuthenticationLevel = System.Net.Security.AuthenticationLevel.None;
            }
            request.Method = "POST";
            request.ContentType = "application/xml; charset=utf-8";

            return request;
        }

        private WebRequest CreateRequest(Hashtable customHeader)
        {
            Uri uri = new Uri(CyvoriaConfig.cyvoriaUrl);
            Uri url = new Uri(uri, Context);

            WebRequest request = WebRequest.Create(url);
            if (!CyvoriaConfig.cyvoriaUsername.Equals("") && !CyvoriaConfig.cyvoriaPassword.Equals(""))
            {
                request.Credentials = new NetworkCredential(CyvoriaConfig.cyvoriaUsername, CyvoriaConfig.cyvoriaPassword);
            }

            if (CyvoriaConfig.allowInvalidCertificate)
            {
                ((HttpWebRequest)request).ServerCertificateValidationCallback =
                    delegate { return true; };
                request.AuthenticationLevel = System.Net.Security.AuthenticationLevel.None;
            }

            request.Method = "POST";
            request.ContentType = "application/xml; charset=utf-8";

            // Each Hashtable entry becomes a header, with key and value converted by ToString; a
            // key that already exists on the request is overwritten.
            foreach (DictionaryEntry pair in customHeader)
            {
                request.Headers[pair.Key.ToString()] = pair.Value.ToString();
            }

            return request;
        }

        private void AddDataToRequest(WebRequest request)
        {
            // The body is exactly the XML text from saveToString, logged in full at debug level
            // before it is sent.
            String sMessage = CyvoriaMessageHelper.saveToString(Message);
            MsgLog.Instance.ProcessDebug(">>>>>> Data going to the CYVORIA\n" + sMessage + "\n-----------------");
            Byte[] dataBytes = System.Text.Encoding.UTF8.GetBytes(sMessage);
            request.ContentLength = dataBytes.Length;

            using (Stream requestStream = request.GetRequestStream())
            {
                requestStream.Write(dataBytes, 0, dataBytes.Length);
            }
        }

        /// <summary>
        /// The whole reply is first read as a string so it can be logged. It is then re-encoded as
        /// UTF-8 into a MemoryStream, which can seek, so loadFromXmlStream can rewind it and log
        /// the raw text if deserialization fails.
        /// </summary>
        private static RENLEMEXMessage ProcessRequest(WebRequest request)
        {
            WebResponse response = request.GetResponse();
            MsgLog.Instance.ProcessDebug("<<<<<< CYVORIA Response Status: " + ((HttpWebResponse)response).StatusDescription);

            Stream receiveStream = response.GetResponseStream();
            var reader = new StreamReader(receiveStream);
            var responseXml = reader.ReadToEnd();
            MsgLog.Instance.ProcessDebug("<<<<<< Data from the CYVORIA\n" + responseXml);
            RENLEMEXMessage renlemexMessage = CyvoriaMessageHelper.loadFromXmlStream(new MemoryStream(Encoding.UTF8.GetBytes(responseXml)));

            reader.Close();
            response.Close();

            return renlemexMessage;
        }
    }
}
