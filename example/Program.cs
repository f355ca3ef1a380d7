// Hosts the control as AxActiveQueryBuilderX, hides the tables whose names start with "sys", and
// prints each table named on the command line as shown or hidden. Here the stand-in plays the
// control, and this program connects it as AxHost does on Windows.
namespace Example
{
    using System;
    using AxActiveQueryBuilderXControls;
    using Stubs;

    public static class Program
    {
        public static void Main(string[] args)
        {
            AxActiveQueryBuilderX control = new AxActiveQueryBuilderX();
            control.OnFilterTable += (sender, e) =>
            {
                if (e.tableName.StartsWith("sys", StringComparison.Ordinal))
                {
                    e.visible = false;
                }
            };
            control.OnSQLChanged += (sender, e) => Console.WriteLine("SQL changed");

            ActiveQueryBuilderXStandIn standIn = new ActiveQueryBuilderXStandIn();
            int cookie;
            standIn.Advise(new AxActiveQueryBuilderXEventMulticaster(control), out cookie);

            foreach (string table in args)
            {
                bool visible = true;
                standIn.OnFilterTable(table, ref visible);
                Console.WriteLine(table + ": " + (visible ? "shown" : "hidden"));
            }

            standIn.OnSQLChanged();
        }
    }
}
