/*
 * Keeps the task list in an in-memory table and saves it to an SQLite file named data.mdb in the
 * program's startup folder. dataDataSet holds one ITEMS table whose columns match the Schema
 * string the adapter uses when the file is missing. Callers load rows with one of the Fill
 * methods, edit them, and then pass the whole set or one row to Update. Update writes inserts,
 * updates and deletes through commands built from the Fields list. The AlterQuery methods and
 * UpdateQuery1 add columns to, and fill defaults in, files that were created with fewer columns.
 * Each of them opens its own connection.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Mono.Data.Sqlite;

namespace VallaVan
{
    /// <summary>
    /// The task list of data.mdb: one table ITEMS, a row for each task.
    /// </summary>
    public class dataDataSet : DataSet
    {
        private ITEMSDataTable tableITEMS;

        public dataDataSet()
        {
            DataSetName = "dataDataSet";
            tableITEMS = new ITEMSDataTable();
            Tables.Add(tableITEMS);
        }

        public ITEMSDataTable ITEMS
        {
            get { return tableITEMS; }
        }

        public class ITEMSDataTable : DataTable
        {
            public ITEMSDataTable() : base("ITEMS")
            {
                DataColumn id = Columns.Add("ID", typeof(int));
                // New rows get the IDs -1, -2, -3 and so on. AUTOINCREMENT in SQLite only hands
                // out positive IDs, starting at 1, so these temporary IDs cannot clash with stored
                // ones until the insert command replaces them.
                id.AutoIncrement = true;
                id.AutoIncrementSeed = -1;
                id.AutoIncrementStep = -1;
                // The key lets a Fill with ClearBeforeFill off refresh rows that have the same ID
                // instead of adding them a second time.
                PrimaryKey = new DataColumn[] { id };
                // These names must match Schema and Fields, because Fill maps the selected columns
                // to these columns by name, and the adapter's parameters read their values through
                // SourceColumn.
                Columns.Add("ACTIVE", typeof(bool));
                Columns.Add("SOURCE", typeof(string));
                Columns.Add("DESTINATION", typeof(string));
                Columns.Add("OVERWRITE", typeof(bool));
                Columns.Add("RENAME", typeof(bool));
                Columns.Add("QUERY", typeof(bool));
                Columns.Add("PRIORITY", typeof(string));
                Columns.Add("TASKNAME", typeof(string));
                Columns.Add("TASKTYPE", typeof(string));
                Columns.Add("OWROPTIONS", typeof(string));
                Columns.Add("OPTIONS", typeof(string));
            }
        }
    }
}

namespace VallaVan.dataDataSetTableAdapters
{
    /// <summary>
    /// Reads and writes the ITEMS table of data.mdb (an SQLite file in the program folder) and
    /// brings files of older versions up to date.
    /// </summary>
    public class ITEMSTableAdapter : Component
    {
        private const string Schema = "CREATE TABLE ITEMS (ID INTEGER PRIMARY KEY AUTOINCREMENT, ACTIVE BIT, SOURCE TEXT, DESTINATION TEXT, OVERWRITE BIT, RENAME BIT, QUERY BIT, PRIORITY TEXT, TASKNAME TEXT, TASKTYPE TEXT, OWROPTIONS TEXT, OPTIONS TEXT)";
        private static readonly string[] Fields = { "ACTIVE", "SOURCE", "DESTINATION", "OVERWRITE", "RENAME", "QUERY", "PRIORITY", "TASKNAME", "TASKTYPE", "OWROPTIONS", "OPTIONS" };

        public bool ClearBeforeFill { get; set; } = true;

        private SqliteConnection Connection
        {
            get
            {
                // A new, closed connection is built on each get. Fill and Update leave opening it
                // to the data adapter, and Execute opens it itself.
                string file = Path.Combine(Application.StartupPath, "data.mdb");
                // Existence is checked before the connection is opened, because opening it creates
                // an empty file. With the check the new file gets the full Schema instead of
                // staying without an ITEMS table.
                bool missing = !File.Exists(file);
                SqliteConnection connection = new SqliteConnection("Data Source=" + file);
                if (missing)
                {
                    connection.Open();
                    new SqliteCommand(Schema, connection).ExecuteNonQuery();
                    connection.Close();
                }
                return connection;
            }
        }

        /// <summary>
        /// The where text is appended directly after the table name, so it must begin with a space
        /// or be empty. The result is the row count that DbDataAdapter.Fill reports.
        /// </summary>
        private int Fill(dataDataSet.ITEMSDataTable dataTable, string where, params SqliteParameter[] parameters)
        {
            if (ClearBeforeFill)
            {
                dataTable.Clear();
            }
            using (SqliteConnection connection = Connection)
            {
                SqliteCommand select = new SqliteCommand("SELECT * FROM ITEMS" + where, connection);
                select.Parameters.AddRange(parameters);
                return new SqliteDataAdapter(select).Fill(dataTable);
            }
        }

        public int Fill(dataDataSet.ITEMSDataTable dataTable)
        {
            return Fill(dataTable, "");
        }

        public int FillByTaskTypeNULL(dataDataSet.ITEMSDataTable dataTable)
        {
            // AlterQuery3 adds TASKTYPE without a default, so rows that existed before that column
            // was added have TASKTYPE NULL and are picked up here.
            return Fill(dataTable, " WHERE TASKTYPE IS NULL");
        }

        public int FillByFTPBackup(dataDataSet.ITEMSDataTable dataTable)
        {
            return Fill(dataTable, " WHERE TASKTYPE = @TASKTYPE", new SqliteParameter("@TASKTYPE", "FTP Backup"));
        }

        private SqliteDataAdapter Adapter(SqliteConnection connection)
        {
            SqliteDataAdapter adapter = new SqliteDataAdapter();
            // With the 11 names in Fields this becomes "INSERT INTO ITEMS (ACTIVE, SOURCE, …)
            // VALUES (@ACTIVE, @SOURCE, …); SELECT last_insert_rowid() AS ID". ID is left out so
            // that SQLite assigns it.
            adapter.InsertCommand = new SqliteCommand("INSERT INTO ITEMS (" + string.Join(", ", Fields) + ") VALUES (@" + string.Join(", @", Fields) + "); SELECT last_insert_rowid() AS ID", connection);
            // The ID returned by the SELECT is copied into the row, replacing its negative
            // temporary ID, so later updates and deletes find the stored record.
            adapter.InsertCommand.UpdatedRowSource = UpdateRowSource.FirstReturnedRecord;
            adapter.UpdateCommand = new SqliteCommand("UPDATE ITEMS SET " + string.Join(", ", Array.ConvertAll(Fields, f => f + " = @" + f)) + " WHERE ID = @ID", connection);
            foreach (string field in Fields)
            {
                adapter.InsertCommand.Parameters.Add(new SqliteParameter("@" + field) { SourceColumn = field });
                adapter.UpdateCommand.Parameters.Add(new SqliteParameter("@" + field) { SourceColumn = field });
            }
            adapter.UpdateCommand.Parameters.Add(new SqliteParameter("@ID", DbType.Int32, "ID"));
            // The row is matched on the ID it had when it was loaded, not on an edited value.
            adapter.UpdateCommand.Parameters["@ID"].SourceVersion = DataRowVersion.Original;
            adapter.DeleteCommand = new SqliteCommand("DELETE FROM ITEMS WHERE ID = @ID", connection);
            adapter.DeleteCommand.Parameters.Add(new SqliteParameter("@ID", DbType.Int32, "ID"));
            adapter.DeleteCommand.Parameters["@ID"].SourceVersion = DataRowVersion.Original;
            return adapter;
        }

        /// <summary>
        /// All added, changed and deleted rows of ITEMS are written, and the count of affected rows
        /// is returned.
        /// </summary>
        public int Update(dataDataSet dataSet)
        {
            using (SqliteConnection connection = Connection)
            {
                return Adapter(connection).Update(dataSet, "ITEMS");
            }
        }

        public int Update(DataRow dataRow)
        {
            using (SqliteConnection connection = Connection)
            {
                // The row must come from an ITEMS table, since the parameters take their values by
                // column name.
                return Adapter(connection).Update(new DataRow[] { dataRow });
            }
        }

        private int Execute(string sql, params SqliteParameter[] parameters)
        {
            using (SqliteConnection connection = Connection)
            {
                connection.Open();
                SqliteCommand command = new SqliteCommand(sql, connection);
                command.Parameters.AddRange(parameters);
                return command.ExecuteNonQuery();
            }
        }

        public int AlterQuery1()
        {
            // SQLite refuses to add a column that already exists, and the call then throws. So
            // each AlterQuery may only run on files that lack that column; a file created from
            // Schema already has all of them.
            return Execute("ALTER TABLE ITEMS ADD COLUMN PRIORITY TEXT");
        }

        public int AlterQuery2()
        {
            return Execute("ALTER TABLE ITEMS ADD COLUMN TASKNAME TEXT");
        }

        public int AlterQuery3()
        {
            return Execute("ALTER TABLE ITEMS ADD COLUMN TASKTYPE TEXT");
        }

        public int AlterQuery4()
        {
            return Execute("ALTER TABLE ITEMS ADD COLUMN OWROPTIONS TEXT");
        }

        public int AlterQuery5()
        {
            return Execute("ALTER TABLE ITEMS ADD COLUMN OPTIONS TEXT");
        }

        /// <summary>Gives rows of older files the defaults of the added columns where they have none.</summary>
        public int UpdateQuery1()
        {
            // COALESCE fills only NULLs. A row with PRIORITY NULL gets "55", while a stored "7"
            // stays as it is. The statement has no WHERE, so every row counts toward the result,
            // and TASKTYPE and OPTIONS are left untouched.
            return Execute("UPDATE ITEMS SET PRIORITY = COALESCE(PRIORITY, @PRIORITY), TASKNAME = COALESCE(TASKNAME, @TASKNAME), OWROPTIONS = COALESCE(OWROPTIONS, @OWROPTIONS)",
                new SqliteParameter("@PRIORITY", "55"), new SqliteParameter("@TASKNAME", ""), new SqliteParameter("@OWROPTIONS", "always"));
        }
    }
}
