// Stand-in for the Windows Installer automation interop (Interop.WindowsInstaller.dll, the
// "WindowsInstaller.Installer" COM server), a Windows host service this machine lacks. It holds
// only the declarations that ReconApplication's QuickAdd calls. Mono cannot activate COM
// (creating "WindowsInstaller.Installer" throws NotImplementedException), so nothing here runs: the
// .msi edit is followed through the code, not executed. The interfaces are plain declarations
// written from those calls.
namespace WindowsInstaller
{
    public enum MsiOpenDatabaseMode
    {
        msiOpenDatabaseModeTransact,
    }

    public interface Installer
    {
        Database OpenDatabase(string DatabasePath, object OpenMode);

        Record CreateRecord(int Count);
    }

    public interface Database
    {
        View OpenView(string Sql);

        void Commit();
    }

    public interface View
    {
        void Execute(Record Params);

        void Close();
    }

    public interface Record
    {
        void set_StringData(int Field, string Value);

        void ClearData();
    }
}
