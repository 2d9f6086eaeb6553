// Stand-in for System.Data.OleDb and its Microsoft.Jet.OLEDB.4.0 provider, which is a Windows
// component: under Mono, OleDbConnection throws NotImplementedException. It is compiled into the
// program, where it takes the place of the framework's types (warning CS0436), and holds only the
// members the field-notes import calls. It reads "SELECT * FROM [Name$]" from an Excel workbook
// through ExcelDataReader: the first row gives the column names, as the provider does by default,
// and every value is read as text, as with IMEX=1.
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using ExcelDataReader;

namespace System.Data.OleDb
{
    public sealed class OleDbConnectionStringBuilder : DbConnectionStringBuilder
    {
        public string Provider
        {
            get { return (string)this["Provider"]; }
            set { this["Provider"] = value; }
        }

        public string DataSource
        {
            get { return (string)this["Data Source"]; }
            set { this["Data Source"] = value; }
        }
    }

    public sealed class OleDbConnection
    {
        readonly string dataSource;
        internal Stream Workbook;

        public OleDbConnection(string connectionString)
        {
            dataSource = new OleDbConnectionStringBuilder { ConnectionString = connectionString }.DataSource;
        }

        public void Open()
        {
            Workbook = File.OpenRead(dataSource);
        }

        public void Close()
        {
            Workbook?.Dispose();
            Workbook = null;
        }
    }

    public sealed class OleDbDataAdapter
    {
        readonly string selectCommandText;
        readonly OleDbConnection selectConnection;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            this.selectCommandText = selectCommandText;
            this.selectConnection = selectConnection;
        }

        /// <summary>
        /// Adds the sheet's columns and rows to the table and returns the number of rows added.
        /// </summary>
        public int Fill(DataTable dataTable)
        {
            string sheet = Regex.Match(selectCommandText, @"\[(.*)\$\]").Groups[1].Value;
            IExcelDataReader reader = ExcelReaderFactory.CreateReader(selectConnection.Workbook);
            do
            {
                if (reader.Name != sheet)
                    continue;
                int added = 0;
                bool header = true;
                while (reader.Read())
                {
                    if (header)
                    {
                        // Blank or repeated headings get the provider's names F1, F2, ...
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            string name = Convert.ToString(reader.GetValue(i));
                            dataTable.Columns.Add(name == "" || dataTable.Columns.Contains(name) ? "F" + (i + 1) : name);
                        }
                        header = false;
                        continue;
                    }
                    object[] values = new object[reader.FieldCount];
                    for (int i = 0; i < values.Length; i++)
                        values[i] = reader.IsDBNull(i) ? (object)DBNull.Value : Convert.ToString(reader.GetValue(i));
                    dataTable.Rows.Add(values);
                    added++;
                }
                return added;
            } while (reader.NextResult());
            throw new InvalidOperationException("'" + sheet + "$' is not a valid name.");
        }
    }
}
