using System;
using System.IO;
using System.Runtime.Remoting;
using System.Xml.Serialization;

using GarvoNo;
using renlemex.DeviceDetails.Uuid;
using renlemex.GarvoNo.EnrollmentComm;
using renlemex.RENLEMEXUtils;

namespace renlemex.GarvoNo
{
    /// <summary>
    /// Used in conjunction with the CYVORIARequest object to
    /// facilitate communication with the CYVORIA
    /// </summary>
    public static class CyvoriaMessageHelper
    {
        public static RENLEMEXMessage CreateManagementFrameworkRequestMessage()
        {
            var content = new CheckForTasksRequest
                              {
                                  mdmProfileDetected = false,
                                  mdmProfileDetectedSpecified = true
                              };

            RENLEMEXMessage message = CreateMessage(content, CommandType.comjamfsoftwarejamfcheckfortasksrequest);
            
            return message;
        }

        /// <summary>
        /// This will break apart the inventory response message and return an object of type inventory response
        /// </summary>
        /// <param name="message">The message return back from the server in response to a inventory request</param>
        /// <returns>the managetment framework response details</returns>
        public static CheckForTasksResponse RetrieveManagementFrameworkResponse(global::GarvoNo.RENLEMEXMessage message)
        {
            ValidateMessage(message);

            if (message.content[0].GetType() != typeof(ResponseContent))
                throw new InvalidDataException("The message content is not response content");
            
            var content = (ResponseContent)message.content[0];

            if (content.commandData.Item.GetType() != typeof(CheckForTasksResponse))
                throw new InvalidDataException("The message content is the wrong type (" + content.commandData.Item.GetType() + ")");

                CheckForTasksResponse response = (CheckForTasksResponse)content.commandData.Item;
                return response;
        }

        /// <summary>
        /// This method creates the enrollment request message using the
        /// device public key from the key container
        /// </summary>
        /// <returns>RENLEMEXMessage for the enrollment</returns>
        public static RENLEMEXMessage CreateEnrollmentRequestMessage()
        {            
            var content = new WindowsEnrollmentRequest();
            var keyContainer = new JCCKeychain();

            var publicKey = keyContainer.GetPublicKeyFromContainer();
            content.publicKey = Convert.FromBase64String(publicKey);
            
            content.sshPassword = "";
            content.sshUsername = "";

            RENLEMEXMessage message = CreateMessage(content, CommandType.comjamfsoftwarejamfwindowsenrollmentrequest);
            
            return message;
        }

        /// <summary>
        /// This will break apart the enrollment respond message and return an object of type enrollment response
        /// </summary>
        /// <param name="message">The message return back from the server in response to an enrollment request</param>
        /// <returns>the enrollment details</returns>
        public static WindowsEnrollmentResponse RetrieveEnrollmentResponse(RENLEMEXMessage message)
        {
            ValidateMessage(message);

            if (message.content[0].GetType() != typeof(ResponseContent))
                throw new InvalidDataException("The message content is not response content");

            var content = (ResponseContent) message.content[0];
            if (content.commandData == null)
            {
                var errorMessage = content.status != null ? content.status.extendedMessage : null;
                if (string.IsNullOrEmpty(errorMessage))
                {
                    errorMessage = "There was an error processing the Windows enrollment response from the CYVORIA";
                }
                throw new InvalidDataException(errorMessage);
            }

            if (content.commandData.Item.GetType() != typeof(WindowsEnrollmentResponse))
                throw new InvalidDataException("The message content is the wrong type (" + content.commandData.Item.GetType() + ")");
            
            var response = (WindowsEnrollmentResponse)content.commandData.Item;
            return response;
        }

        /// <summary>
        /// This will create a CYVORIAMessage object with the computer inventory request.  This message needs to be submitted to the CYVORIA
        /// </summary>
        /// <returns>RENLEMEXMessage</returns>
        public static RENLEMEXMessage CreateComputerInventoryCollectionPreferenceRequestMessage()
        {
            var content = new ComputerInventoryCollectionPreferenceRequest {platform = Platform.windows};
            RENLEMEXMessage message = CreateMessage(content, CommandType.comjamfsoftwarejamfcomputerinventorycollectionpreferencerequest);
            return message;
        }

        /// <summary>
        /// This will break apart the inventory collection preference response and return an object of type that response
        /// </summary>
        /// <param name="message">The message return back from the server in response to a inventory collection preference request</param>
        /// <returns>the inventory collection preference response object</returns>
        public static ComputerInventoryCollectionPreferenceResponse RetrieveComputerInventoryCollectionPreferencesResponse(RENLEMEXMessage message)
        {
            ValidateMessage(message);

            if (message.content[0].GetType() != typeof(ResponseContent))
                throw new InvalidDataException("The message content is not response content");

            var content = (ResponseContent)message.content[0];

            if (content.commandData.Item.GetType() != typeof(ComputerInventoryCollectionPreferenceResponse))
                throw new InvalidDataException("The message content is the wrong type (" + content.commandData.Item.GetType()+")");

            var response = (ComputerInventoryCollectionPreferenceResponse)content.commandData.Item;
            return response;
        }

        /// <summary>
        /// This will return a inventory request object you can then add your computer inventory information to
        /// </summary>
        public static ComputerInventoryRequest CreateComputerInventoryRequest()
        {
            MsgLog.Instance.ProcessVerbose("Creating computer inventory request...");
            var request = new ComputerInventoryRequest();
            return request;
        }

        /// <summary>
        /// This will create a CYVORIAMessage object with the computer inventory request.  This message needs to be submitted to the CYVORIA
        /// </summary>
        /// <returns>RENLEMEXMessage</returns>
        public static RENLEMEXMessage CreateComputerInventoryRequestMessage(ComputerInventoryRequest request)
        {
            request.platform = Platform.windows;
            
            RENLEMEXMessage message = CreateMessage(request, CommandType.comjamfsoftwarejamfcomputerinventoryrequest);            
            return message;
        }

        /// <summary>
        /// This will break apart the inventory response message and return an object of type inventory response
        /// </summary>
        /// <param name="message">The message return back from the server in response to a inventory request</param>
        /// <returns>the inventory response object</returns>
        public static ComputerInventoryResponse RetrieveComputerInventoryResponse(RENLEMEXMessage message)
        {
            ValidateMessage(message);

            if (message.content[0].GetType() != typeof(ResponseContent))
                throw new InvalidDataException("The message content is not response content");

            var content = (ResponseContent)message.content[0];
            if (
                content.status.extendedMessage != null && (content.status.extendedMessage.Contains("The requested device could not be found") 
                ||
                content.status.extendedMessage.Contains("A valid device signature is required to perform the action")))
            {
                MsgLog.Instance.ProcessInfo("Error: Device not found in CYVORIA, please run enroll command. (renlemex enroll -prompt)");

                MsgLog.Instance.ProcessError("Device not found in CYVORIA, please run enroll command.");
                throw new Exception("Device not found in CYVORIA, please run enroll command.");
            }

            MsgLog.Instance.ProcessVerbose("The ComputerInventoryResponse from the CYVORIA was '" + content.commandType + "'");

            if (content.commandType != CommandType.comjamfsoftwarejamfcomputerinventoryrequest)
            {
                throw new ServerException("There was an unexpected '" + content.commandType + "' error sending the inventory information to the CYVORIA server.");
            }             

            if (content.commandData.Item.GetType() != typeof(ComputerInventoryResponse))
                throw new InvalidDataException("The message content is the wrong type (" + content.commandData.Item.GetType() + ")");

            return (ComputerInventoryResponse) content.commandData.Item;
        }

        public static RENLEMEXMessage CreateMessage()
        {
            var message = new RENLEMEXMessage
                              {
                                  device = createDeviceInformation(),
                                  application = RENLEMEXApp.comjamfsoftwarereconwin,
                                  messageTimestamp = DateTime.Now.ToFileTimeUtc()
                              };

            return message;
        }

        /// <summary>
        /// basic message with the data serialized
        /// </summary>
        public static RENLEMEXMessage CreateMessage(Object data, CommandType type)
        {
            RENLEMEXMessage message = CreateMessage();

            Content content = CreateRequestMessageContent(data, type);
            message.content = new Content[1];
            message.content[0] = content;

            return message;
        }

        /// <summary>
        /// Creates a RENLEMEXMessage from the passed in Xml
        /// </summary>
        /// <param name="reader">the serialized message</param>
        /// <returns>the RENLEMEXMessage from the xml</returns>
        public static RENLEMEXMessage loadFromXmlStream(Stream reader)
        {
            XmlSerializer serializer;
            StreamReader sr;
            String errorXml;
            try
            {
                serializer = new XmlSerializer(typeof(RENLEMEXMessage));
                return (RENLEMEXMessage)serializer.Deserialize(reader);
            }
            catch
            {
                if (reader.CanSeek) reader.Position = 0;
                sr = new StreamReader(reader);
                errorXml = sr.ReadToEnd();
                MsgLog.Instance.ProcessError("Failed to read the following data:\n" + errorXml);
                throw;
            }

        }
        
        /// <summary>
        /// Write the RENLEMEXMessage to the passed in stream
        /// </summary>
        /// <param name="message">the RENLEMEXMessage to be converted to xml</param>
        /// <param name="writer">the stream writer to write the xml to</param>
        public static void saveToXmlStream(RENLEMEXMessage message, Stream writer)
        {
            XmlSerializer ser = new XmlSerializer(typeof(RENLEMEXMessage));
            ser.Serialize(writer, message);
        }

        /// <summary>
        /// Write the RENLEMEXMessage to a string
        /// </summary>
        /// <param name="message">the RENLEMEXMessage to be converted to xml</param>
        /// <returns>the xml of the RENLEMEXMessage in a String</returns>
        public static String saveToString(RENLEMEXMessage message)
        {
            var xmlString = "";
            using (Stream outStream = new MemoryStream())
            {
                saveToXmlStream(message, outStream);

                using (StreamReader sr = new StreamReader(outStream))
                {
                    outStream.Position = 0;
                    xmlString += sr.ReadToEnd();
                }
            }
            return xmlString;
        }

        /// <summary>
        /// Create the RENLEMEXMessage Content
        /// </summary>
        /// <returns>the RENLEMEXMessage content</returns>
        private static Content CreateRequestMessageContent(Object data, CommandType type)
        {
            UuidInformation uuidInformation = new UuidInformation();

            var content = new RequestContent
                              {
                                  uuid = uuidInformation.GetUUID(),
                                  status = null,
                                  commandType = type
                              };
            var reqData = new RequestCommandData {Item = data};
            content.commandData = reqData;

            return content;
        }

        /// <summary>
        /// Create the DeviceInfo with the CYVORIA
        /// </summary>
        /// <returns>the device information</returns>
        private static DeviceInformation createDeviceInformation()
        {
            UuidInformation uuidInformation = new UuidInformation();

            DeviceInformation deviceInformation = new DeviceInformation
                                                      {
                                                          uuid = uuidInformation.GetUUID()
                                                      };
            int i = 0;

            var macAddresses = new MacAddresses();

            deviceInformation.macAddresses = new MacAddress[macAddresses.macAddrList.Count];
            
            foreach (string addr in macAddresses.macAddrList)
            { 
                var macAddress = new MacAddress
                                     {
                                         bsdName = "en" + i,
                                         Value = addr
                                     };
                deviceInformation.macAddresses[i++] = macAddress;
            }
            return deviceInformation;
        }

        /// <summary>
        /// checks the validity of the provided message
        /// </summary>
        private static void ValidateMessage(RENLEMEXMessage message)
        {
            
            if (message == null)
                throw new ArgumentException("The message is null");

            if (message.content == null || message.content.Length == 0)
                throw new InvalidDataException("The message has no content");
        }

    }
}
