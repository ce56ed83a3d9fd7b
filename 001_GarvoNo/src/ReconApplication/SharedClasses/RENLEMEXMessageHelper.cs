using System;
using System.Management;
using GarvoNo;

namespace ReconApplication.SharedClasses
{
    class RENLEMEXMessageHelper
    {
        public static GarvoNo.RENLEMEXMessage GetMessageForRequest(object command, object request)
        {
            RENLEMEXMessage messageObject = new RENLEMEXMessage();
            messageObject.device = DeviceInfo.GetDeviceInformation();
            messageObject.application = GarvoNo.RENLEMEXApp.comjamfsoftwarereconwin;
            messageObject.messageTimestamp = System.DateTime.Now.ToFileTimeUtc();

            GarvoNo.RequestContent request_content = new GarvoNo.RequestContent();
            request_content.uuid = WMIQueryForUUID.GetSystemUUID();
            request_content.status = null;
            request_content.commandType = (GarvoNo.CommandType)command;
            request_content.commandData = new GarvoNo.RequestCommandData { Item = request };

            GarvoNo.Content messageContent = request_content as GarvoNo.Content;

            messageObject.content = new GarvoNo.Content[1];
            messageObject.content[0] = messageContent;

            return messageObject;
        }
    }
}
