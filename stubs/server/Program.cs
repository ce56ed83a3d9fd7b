// Stand-in for the management server (the CYVORIA), a server that commands other machines and is
// not rebuilt here. It listens on 127.0.0.1 over plain http and answers what renlemex and
// ReconApplication send, printing each request it handles:
//   POST /CYVORIAResource/certificateauthority          the CA certificate it made at start (DER)
//   POST /CYVORIAResource/computerinvitations/id/0      Basic credentials checked (401 when wrong); a new invitation code
//   POST /client                                        a RENLEMEXMessage: Windows enrollment (invitation code in the
//        RENLEMEX-Invitation header; a client certificate issued from the public key, subject CN=<device UUID>),
//        check for tasks (globalPrefs.cyvoriaUrl = its own URL), inventory collection preferences, and the
//        computer inventory (signature checked against the enrolled key, then written to the output folder),
//        and ReconApplication's sign-in (recon data request) and site list (client site privileges), both with
//        Basic credentials checked.
// Usage: dotnet run --project stubs/server -- <port> [user:password ...] [--site <id>=<name> ...] [--out <folder>]
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using GarvoNo;

int port = int.Parse(args[0]);
var accounts = new Dictionary<string, string>();
var sites = new Dictionary<int, string>();
string outFolder = Path.GetFullPath("server-data");
for (int i = 1; i < args.Length; i++)
{
    if (args[i] == "--site") { var site = args[++i].Split('=', 2); sites[int.Parse(site[0])] = site[1]; }
    else if (args[i] == "--out") outFolder = Path.GetFullPath(args[++i]);
    else { var account = args[i].Split(':', 2); accounts[account[0]] = account[1]; }
}
Directory.CreateDirectory(outFolder);
string selfUrl = "http://127.0.0.1:" + port + "/";

using RSA caKey = RSA.Create(2048);
var caRequest = new CertificateRequest("CN=RENLEMEX Stand-in CA", caKey, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
caRequest.CertificateExtensions.Add(new X509BasicConstraintsExtension(true, false, 0, true));
using X509Certificate2 ca = caRequest.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddYears(10));

var invitations = new Dictionary<string, bool>();   // code -> multiple uses allowed
var devices = new Dictionary<string, byte[]>(StringComparer.OrdinalIgnoreCase);   // UUID -> enrolled public key
var serializer = new XmlSerializer(typeof(RENLEMEXMessage));

var listener = new HttpListener();
listener.Prefixes.Add(selfUrl);
listener.Start();
Console.WriteLine("Listening on " + selfUrl + " (output: " + outFolder + ")");

while (true)
{
    HttpListenerContext context = listener.GetContext();
    try
    {
        Handle(context);
    }
    catch (Exception ex)
    {
        Console.WriteLine("  error: " + ex.Message);
        Reply(context, 500, "text/plain", Encoding.UTF8.GetBytes(ex.Message));
    }
}

void Handle(HttpListenerContext context)
{
    string path = context.Request.Url.AbsolutePath.TrimEnd('/');
    byte[] body;
    using (var buffer = new MemoryStream()) { context.Request.InputStream.CopyTo(buffer); body = buffer.ToArray(); }
    Console.WriteLine(context.Request.HttpMethod + " " + path);

    if (path.EndsWith("/CYVORIAResource/certificateauthority", StringComparison.OrdinalIgnoreCase))
    {
        Reply(context, 200, "application/pkix-cert", ca.RawData);
    }
    else if (path.EndsWith("/CYVORIAResource/computerinvitations/id/0", StringComparison.OrdinalIgnoreCase))
    {
        if (!Authorized(context)) return;
        string xml = Encoding.UTF8.GetString(body);
        int siteId = int.Parse(Regex.Match(xml, @"<enroll_into_site>\s*<id>(-?\d+)</id>").Groups[1].Value);
        if (siteId != -1 && !sites.ContainsKey(siteId)) { Reply(context, 409, "text/plain", Array.Empty<byte>()); return; }
        string code = RandomNumberGenerator.GetInt32(100000000, 999999999).ToString();
        invitations[code] = Regex.IsMatch(xml, @"<multiple_uses_allowed>\s*true\s*</multiple_uses_allowed>");
        Console.WriteLine("  invitation " + code + (invitations[code] ? " (multiple uses)" : "") + " for site " + siteId);
        Reply(context, 200, "application/xml", Encoding.UTF8.GetBytes("<computer_invitation><id>" + invitations.Count + "</id><invitation>" + code + "</invitation></computer_invitation>"));
    }
    else if (path.EndsWith("/client", StringComparison.OrdinalIgnoreCase))
    {
        var message = (RENLEMEXMessage)serializer.Deserialize(new MemoryStream(body));
        var request = (RequestContent)message.content[0];
        object item = request.commandData.Item;
        Console.WriteLine("  " + item.GetType().Name + " from " + request.uuid);
        var response = new ResponseContent { commandType = request.commandType, status = new Status { extendedMessage = "" } };
        if ((item is CyvoriaReconDataRequest || item is ClientSitePrivilegesRequest) && !Authorized(context)) return;
        switch (item)
        {
            case CyvoriaReconDataRequest:
                Console.WriteLine("  signed in");
                break;
            case ClientSitePrivilegesRequest:
                var siteList = new List<Site> { new Site { id = -1, name = "None" } };
                siteList.AddRange(sites.Select(site => new Site { id = site.Key, name = site.Value }));
                response.commandData = new ResponseCommandData { Item = new ClientSitePrivilegesResponse { sites = siteList.ToArray() } };
                break;
            case WindowsEnrollmentRequest enrollment:
                string invitation = context.Request.Headers["RENLEMEX-Invitation"] ?? "";
                if (!invitations.TryGetValue(invitation, out bool multiple))
                {
                    response.status.extendedMessage = "The invitation code is not valid";
                    break;
                }
                if (!multiple) invitations.Remove(invitation);
                devices[request.uuid] = enrollment.publicKey;
                response.commandData = new ResponseCommandData { Item = new WindowsEnrollmentResponse { clientCertificate = new ClientCertificate { certificate = IssueCertificate(request.uuid, enrollment.publicKey) } } };
                break;
            case CheckForTasksRequest:
                response.commandData = new ResponseCommandData { Item = new CheckForTasksResponse { globalPrefs = new GlobalPreferences { cyvoriaUrl = selfUrl } } };
                break;
            case ComputerInventoryCollectionPreferenceRequest:
                response.commandData = new ResponseCommandData { Item = new ComputerInventoryCollectionPreferenceResponse { collectApplications = true, collectPlugins = true, collectPrinters = true, collectServices = true } };
                break;
            case ComputerInventoryRequest:
                if (!devices.TryGetValue(request.uuid ?? "", out byte[] publicKey))
                {
                    response.status.extendedMessage = "The requested device could not be found";
                    break;
                }
                if (!SignatureValid(publicKey, body, context.Request.Headers["RENLEMEX-Device-Sig"]))
                {
                    response.status.extendedMessage = "A valid device signature is required to perform the action";
                    break;
                }
                string file = Path.Combine(outFolder, "inventory-" + request.uuid + ".xml");
                File.WriteAllBytes(file, body);
                Console.WriteLine("  inventory written to " + file);
                response.commandData = new ResponseCommandData { Item = new ComputerInventoryResponse() };
                break;
            default:
                response.status.extendedMessage = "Unsupported request " + item.GetType().Name;
                break;
        }
        if (response.status.extendedMessage != "") Console.WriteLine("  answered: " + response.status.extendedMessage);

        var answer = new RENLEMEXMessage { device = message.device, application = message.application, messageTimestamp = DateTime.Now.ToFileTimeUtc(), content = new Content[] { response } };
        using var output = new MemoryStream();
        serializer.Serialize(output, answer);
        Reply(context, 200, "application/xml; charset=utf-8", output.ToArray());
    }
    else
    {
        Reply(context, 404, "text/plain", Array.Empty<byte>());
    }
}

bool Authorized(HttpListenerContext context)
{
    string header = context.Request.Headers["Authorization"] ?? "";
    if (header.StartsWith("Basic "))
    {
        string[] pair = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6))).Split(':', 2);
        if (pair.Length == 2 && accounts.TryGetValue(pair[0], out string password) && password == pair[1]) return true;
        Console.WriteLine("  wrong credentials for '" + pair[0] + "'");
    }
    context.Response.AddHeader("WWW-Authenticate", "Basic realm=\"CYVORIA\"");
    Reply(context, 401, "text/plain", Array.Empty<byte>());
    return false;
}

byte[] IssueCertificate(string uuid, byte[] publicKey)
{
    using RSA deviceKey = RSA.Create();
    deviceKey.ImportSubjectPublicKeyInfo(publicKey, out _);
    var request = new CertificateRequest("CN=" + uuid, deviceKey, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
    byte[] serial = new byte[8];
    RandomNumberGenerator.Fill(serial);
    serial[0] &= 0x7F;
    using X509Certificate2 certificate = request.Create(ca, DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddYears(1), serial);
    return certificate.RawData;
}

static bool SignatureValid(byte[] publicKey, byte[] body, string signature)
{
    if (string.IsNullOrEmpty(signature)) return false;
    using RSA key = RSA.Create();
    key.ImportSubjectPublicKeyInfo(publicKey, out _);
    return key.VerifyData(body, Convert.FromBase64String(signature), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
}

static void Reply(HttpListenerContext context, int status, string contentType, byte[] data)
{
    context.Response.StatusCode = status;
    context.Response.ContentType = contentType;
    context.Response.ContentLength64 = data.Length;
    context.Response.OutputStream.Write(data, 0, data.Length);
    context.Response.Close();
}
