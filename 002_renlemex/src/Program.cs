/*
 * Starts the console tool. It hooks an assembly resolver that serves log4net from an embedded
 * resource and makes sure a log4net config file exists under the all-users profile folder. It then
 * builds a command from the arguments, parses them and executes it. Failures in parsing or
 * execution are printed to the console instead of escaping as exceptions.
 */
namespace renlemex
{
using System;
using System.Reflection;

using renlemex.Commands;
using renlemex.RENLEMEXUtils;

/// <summary>
/// Main entry point
/// </summary>
class Program
{
    static void Main(string[] args)
    {
        // Registered first, so any later load of log4net in this process can be met by the
        // embedded copy.
        AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;
        CreateLog4NetFile();
        var command = CommandFactory.CommandFromArgs(args);
        // When no command matches the arguments, the program simply ends.
        if (command != null)
        {
            try
            {
                command.ParseArguments(args);
            }
            catch (Exception ex)
            {
                Console.WriteLine("There was an unexpected error parsing the arguments!\r\n" + ex.ToString());
                // A parse failure stops here, so Execute never runs on half-parsed arguments.
                return;
            }

            try
            {
                command.Execute();
            }
            catch (Exception ex)
            {
                Console.WriteLine("There was an unexpected error executing the command '" + command.ToString() + "'!\r\n" + ex.ToString());
            }
        }
    }

    private static System.Reflection.Assembly _log4net;

    private static System.Reflection.Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
    {
        // Only requests whose name starts with "log4net," are answered; returning null leaves
        // other names to normal resolution.
        if (!args.Name.StartsWith("log4net,")) return null;
        // The loaded assembly is cached, so repeated resolve requests get the same Assembly
        // instance instead of loading the bytes again.
        if (_log4net != null) return _log4net;
        using (System.IO.Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("renlemex.log4net.dll"))
        {
            byte[] dllAsResource = new byte[stream.Length];
            stream.Read(dllAsResource, 0, dllAsResource.Length);
            return _log4net = System.Reflection.Assembly.Load(dllAsResource);
        }
    }

    private static void CreateLog4NetFile()
    {
        // The directory and the file are each checked and created inside their own try, so a
        // failure is only printed and startup continues; an existing config file is left
        // untouched.
        string basePath = System.Environment.GetEnvironmentVariable("ALLUSERSPROFILE") + @"\Application Data\RENLEMEX Software\";
        string filename = System.IO.Path.Combine(basePath, "log4net.config");
        try
        {
            if (!System.IO.Directory.Exists(basePath))
            {
                System.IO.Directory.CreateDirectory(basePath);
            }
        }
        catch (Exception ex)
        {
            System.Console.WriteLine("There was an unexpected error creating the directory '" + basePath + "' for the Log4Net file.\r\n" + ex.ToString());
        }

        try
        {
            if (!System.IO.File.Exists(filename))
            {
                FileWriter.WriteLog4NetConfigFile(filename);
            }
        }
        catch(Exception ex)
        {
            System.Console.WriteLine("There was an unexpected error upodating the Log4Net config file '" + basePath + "'.\r\n" + ex.ToString());
        }
    }
}
}
