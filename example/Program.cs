/*
 * Reads table names from the command line, attaches three handlers to the wrapper, and then calls
 * the event sink once per table in the order the control would: the filter first, then the
 * before-add callback, then the SQL-changed notice. The alias counter lives in the before-add
 * lambda's closure, so numbering carries across the whole loop.
 */
namespace Example
{
    using System;
    using AxInterop.ActiveQueryBuilderXControls;
    using Interop.ActiveQueryBuilderXControls;

    /// <summary>
    /// Attaches handlers to the control, then plays the COM control's part: for each table name it
    /// calls the event sink as the control would and prints what the control gets back.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // With no table names there is nothing to drive, so the program prints usage and exits
            // with code 1.
            if (args.Length == 0)
            {
                Console.WriteLine("usage: mono Example.exe TABLE [TABLE ...]");
                return 1;
            }
            using (AxActiveQueryBuilderX control = new AxActiveQueryBuilderX())
            {
                int added = 0;
                // StartsWith with a string argument compares case-sensitively, so "sys_log" is
                // hidden but "SYS_LOG" stays visible.
                control.OnFilterTable += (sender, e) => e.visible = !e.tableName.StartsWith("sys");
                // The pre-increment makes the first added table "t1". Hidden tables never reach
                // this handler, so for "orders sys_log items" the aliases are t1 and t2.
                control.OnBeforeAddDatasource += (sender, e) => e.aAlias = "t" + ++added;
                control.OnSQLChanged += (sender, e) => Console.WriteLine("  handler: SQL changed");

                // The multicaster is built directly on the wrapper, so its calls reach the
                // handlers without CreateSink ever connecting it.
                IActiveQueryBuilderXEvents sink = new AxActiveQueryBuilderXEventMulticaster(control);
                foreach (string table in args)
                {
                    // This starts at true and is read back after the call, so the filter handler's
                    // answer decides whether the table is skipped.
                    bool visible = true;
                    sink.OnFilterTable(table, ref visible);
                    if (!visible)
                    {
                        Console.WriteLine(table + ": hidden");
                        continue;
                    }
                    // The alias starts as the table name and is printed after the call, so the
                    // printed value is whatever the before-add handler left.
                    string alias = table, sql = table;
                    int x = 0, y = 0;
                    bool allow = true;
                    sink.OnBeforeAddDatasource(new aqbxMetadataObject(), ref alias, ref sql, ref x, ref y, ref allow);
                    Console.WriteLine(table + (allow ? ": added as " + alias : ": refused"));
                    // Hidden tables skip this call because of the continue above.
                    sink.OnSQLChanged();
                }
            }
            return 0;
        }
    }
}
