/*
 * Wraps a command and its request payload in one message. The message carries this device's
 * details, the application id, the current time as a UTC file time and the system UUID, with the
 * request as its single content entry.
 */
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

            GarvoNo.RequestContent requestContent = new GarvoNo.RequestContent();
            requestContent.uuid = WMIQueryForUUID.GetSystemUUID();
            requestContent.status = null;
            // Unboxes command, so a value whose boxed type does not match CommandType throws
            // InvalidCastException.
            requestContent.commandType = (GarvoNo.CommandType)command;
            requestContent.commandData = new GarvoNo.RequestCommandData { Item = request };

            messageObject.content = new GarvoNo.Content[1];
            messageObject.content[0] = requestContent;

            return messageObject;
        }
    }
}
