using System;
using System.Data;

namespace Lizard_Activity_Meter___Data_Cleaner {
	//this is the tuple used to create all the columns in the datagridview
	public struct ColumnInfo {
		public DataColumn column;
		public int minWidth;
		public string headerText;

		/// <summary>
		/// The column name and type go into the DataColumn. The header text and width are kept
		/// apart for the grid.
		/// </summary>
		public ColumnInfo ( Type columnDataType, string columnName, string columnHeader, int minimumWidth ) {
			column = new DataColumn(columnName, columnDataType);
			headerText = columnHeader;
			minWidth = minimumWidth;
		}
	}

	//this is the tuple that is passed through to the backgroundworker
	public struct CleanerParams {
		/// <summary>
		/// The struct is copied, but both jagged arrays are references shared with the caller and
		/// worker.
		/// </summary>
		public string[][] uncleanFile;
		public CleaningLevel automatic;
		public string filename;
		public int startYear;
		/// <summary>
		/// DateTime.MinValue here and MaxValue in deleteAfter keep every entry.
		/// </summary>
		public DateTime deleteBefore;
		public DateTime deleteAfter;
		public string[][] outputfile;

		public CleanerParams ( string[][] uncleanFile, CleaningLevel automatic, string filename, int startYear, DateTime deleteBefore, DateTime deleteAfter, string[][] outputfile ) {
			this.uncleanFile = uncleanFile;
			this.automatic = automatic;
			this.filename = filename;
			this.startYear = startYear;
			this.deleteBefore = deleteBefore;
			this.deleteAfter = deleteAfter;
			this.outputfile = outputfile;
		}
	}
}
