// Stand-in for System.Data.SqlServerCe (SQL Server Compact), which neither Mono nor NuGet serves for net48.
// The program only ever constructs these two classes as unused fields; nothing else is called.
namespace System.Data.SqlServerCe
{
    public class SqlCeConnection { }
    public class SqlCeCommand { }
}
