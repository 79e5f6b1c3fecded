/*
 * Describes the log database as five DataTables and lets one adapter per table load and save each
 * one through SQLite. Each table is built from a compact column list. A TableAdapter subclass only
 * names its table. On first use, the adapter reads that table's columns to build its SELECT,
 * INSERT, UPDATE and DELETE commands, all on the adapter's own connection. After each successful
 * insert, the row's temporary negative Id is replaced with the id SQLite assigned.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using Mono.Data.Sqlite;
using SEC25_01.Properties;

namespace SEC25_01
{
    /// <summary>
    /// The log database as a DataSet: one table for each table of data/schema.sql. Id is the key;
    /// a new row counts down from -1 until the database gives it its id.
    /// </summary>
    [DesignerCategory("code")]
    public partial class DataSet1 : DataSet
    {
        public DataSet1()
        {
            Logs = AddTable("Logs", "BandUsed TrXRoute EntryDateTime:DateTime LogCall Report MyZip MyReport LogZIP PointsBand:Int32 PointsCall:Int32 PointsLog:Int32 QRB:Double MyCall LogedRouteUniqueId BandId:Int32 TrxRouteId:Int32 ZIPLocId:Int32 MyZIPLocId:Int32");
            BandPointZs = AddTable("BandPointZs", "BandName PointZ:Int32 OnlyDirect:Int32 IsHF:Int32 IsVUHF:Int32");
            TrxRoutes = AddTable("TrxRoutes", "RouteName RouteCall QRGrx:Double QRGtx:Double Location Locator Altitude:Int32 Remarks RouteUniqueId");
            ZIPLocs = AddTable("ZIPLocs", "ZIP Town Canton CantonId:Int32 District DistrictId:Int32 City CityId:Int32 Latitude:Double Longitude:Double");
            CallPointZs = AddTable("CallPointZs", "Call PointZ:Int32");
        }

        public DataTable Logs { get; }
        public DataTable BandPointZs { get; }
        public DataTable TrxRoutes { get; }
        public DataTable ZIPLocs { get; }
        public DataTable CallPointZs { get; }

        /// <summary>
        /// Columns are written "Name" for text or "Name:Type" with a System type name.
        /// </summary>
        private DataTable AddTable(string name, string columns)
        {
            DataTable table = Tables.Add(name);
            // Id is a long key with seed -1 and step -1, so new rows get -1, -2, -3, and these
            // cannot clash with the positive ids loaded from the database.
            DataColumn id = table.Columns.Add("Id", typeof(long));
            id.AutoIncrement = true;
            id.AutoIncrementSeed = -1;
            id.AutoIncrementStep = -1;
            // ReadOnly keeps users and bindings from editing the key; the insert handler below
            // lifts it only while writing the real id.
            id.ReadOnly = true;
            table.PrimaryKey = new[] { id };
            // Entries must be separated by exactly one space, as in the lists in the constructor.
            foreach (string column in columns.Split(' '))
            {
                string[] part = column.Split(':');
                // For example, "QRB:Double" becomes column QRB of System.Double, and "Call"
                // becomes a string column.
                table.Columns.Add(part[0], part.Length > 1 ? Type.GetType("System." + part[1]) : typeof(string));
            }
            return table;
        }
    }
}

namespace SEC25_01.DataSet1TableAdapters
{
    /// <summary>
    /// Fills one table of DataSet1 from SQLite and writes its changes back. The commands are made
    /// from the table's columns, every value a parameter; an inserted row takes the id the
    /// database gave it.
    /// </summary>
    [DesignerCategory("code")]
    public class TableAdapter : Component
    {
        private readonly string _table;
        private SqliteDataAdapter _adapter;

        protected TableAdapter(string table)
        {
            _table = table;
            Connection = new SqliteConnection(Settings.Default.SEC25ConnectionString);
        }

        public SqliteConnection Connection { get; }

        public bool ClearBeforeFill { get; set; } = true;

        public SqliteDataAdapter Adapter
        {
            get
            {
                if (_adapter == null)
                {
                    // Columns come from a fresh DataSet1, so the adapter needs only the table
                    // name. Id is left out because the database assigns it. For CallPointZs this
                    // yields Call and PointZ, which gives "Call", "PointZ" as the names, @Call,
                    // @PointZ as the values, and "Call" = @Call, "PointZ" = @PointZ as the sets.
                    string[] columns = new DataSet1().Tables[_table].Columns.Cast<DataColumn>()
                        .Select(c => c.ColumnName).Where(c => c != "Id").ToArray();
                    string names = string.Join(", ", columns.Select(c => "\"" + c + "\""));
                    string values = string.Join(", ", columns.Select(c => "@" + c));
                    string sets = string.Join(", ", columns.Select(c => "\"" + c + "\" = @" + c));
                    _adapter = new SqliteDataAdapter("SELECT * FROM \"" + _table + "\" ORDER BY Id", Connection);
                    // Maps the adapter's default source table "Table" to this table's name, so an
                    // update given a whole DataSet finds the right table.
                    _adapter.TableMappings.Add("Table", _table);
                    _adapter.InsertCommand = Command("INSERT INTO \"" + _table + "\" (" + names + ") VALUES (" + values + ")", columns);
                    // The insert returns nothing to copy into the row; the RowUpdated handler
                    // supplies the id instead.
                    _adapter.InsertCommand.UpdatedRowSource = UpdateRowSource.None;
                    // The id is read back after each insert; an INSERT ... RETURNING does not reach the
                    // row through Mono's data adapter.
                    _adapter.RowUpdated += (sender, e) =>
                    {
                        // Errors is null only when the statement succeeded, so a failed insert
                        // keeps its negative id.
                        if (e.StatementType == StatementType.Insert && e.Errors == null)
                        {
                            DataColumn id = e.Row.Table.Columns["Id"];
                            id.ReadOnly = false;
                            // last_insert_rowid() is tracked per connection, which is why this
                            // query must run on the same Connection as the insert. The id is
                            // written before the row's changes are accepted, so later UPDATE and
                            // DELETE commands match on it.
                            e.Row["Id"] = new SqliteCommand("SELECT last_insert_rowid()", Connection).ExecuteScalar();
                            id.ReadOnly = true;
                        }
                    };
                    _adapter.UpdateCommand = Command("UPDATE \"" + _table + "\" SET " + sets + " WHERE Id = @Id", columns);
                    // A delete needs only the key, so it gets no column parameters; the "@Id"
                    // check in Command adds that one.
                    _adapter.DeleteCommand = Command("DELETE FROM \"" + _table + "\" WHERE Id = @Id", new string[0]);
                }
                return _adapter;
            }
        }

        public int Fill(DataTable table)
        {
            if (ClearBeforeFill)
            {
                table.Clear();
            }
            // Returns the number of rows the adapter added. Without ClearBeforeFill, a reload
            // merges into the existing rows by primary key.
            return Adapter.Fill(table);
        }

        private SqliteCommand Command(string sql, string[] columns)
        {
            SqliteCommand command = new SqliteCommand(sql, Connection);
            foreach (string column in columns)
            {
                command.Parameters.Add(new SqliteParameter("@" + column) { SourceColumn = column });
            }
            if (sql.Contains("@Id"))
            {
                // Binding @Id to the Original version means the UPDATE or DELETE matches the row
                // by the id it had when it was loaded or last accepted.
                command.Parameters.Add(new SqliteParameter("@Id") { SourceColumn = "Id", SourceVersion = DataRowVersion.Original });
            }
            return command;
        }
    }

    public class LogsTableAdapter : TableAdapter
    {
        public LogsTableAdapter() : base("Logs") { }
    }

    public class BandPointZsTableAdapter : TableAdapter
    {
        public BandPointZsTableAdapter() : base("BandPointZs") { }
    }

    public class TrxRoutesTableAdapter : TableAdapter
    {
        public TrxRoutesTableAdapter() : base("TrxRoutes") { }
    }

    public class ZIPLocsTableAdapter : TableAdapter
    {
        public ZIPLocsTableAdapter() : base("ZIPLocs") { }
    }

    public class CallPointZsTableAdapter : TableAdapter
    {
        public CallPointZsTableAdapter() : base("CallPointZs") { }
    }
}
