using System;
using System.Collections.Generic;

namespace Quaveno.Service.Shared.Common
{
	/// <summary>
	/// Plain holders for a parsed CSV file: a header of column names and rows of timestamped
	/// numbers.
	/// </summary>
	public class CsvManager
	{
		public class CsvFile
		{
			/// <summary>
			/// First row in CSV file.
			/// </summary>
			public CsvHeader Header { get; set; }

			/// <summary>
			/// Rows with values
			/// </summary>
			public IList<CsvRow> Rows { get; }

			/// <summary>
			/// True when no rows or header present.
			/// </summary>
			public bool IsEmpty => (Header == null || Header.IsEmpty) && (Rows == null || Rows.Count == 0);

			/// <summary>
			/// Rows always starts as an empty list and cannot be replaced. Add rows to it instead.
			/// </summary>
			public CsvFile()
			{
				Rows = new List<CsvRow>();
			}
		}

		public class CsvHeader
		{
			public IList<string> Names { get; set; }

			public bool IsEmpty => Names == null || Names.Count == 0;
		}

		public class CsvRow
		{
			/// <summary>
			/// Each row carries one timestamp, and its values follow the order of the header names.
			/// </summary>
			public DateTime Timestamp { get; set; }
			public IList<double> Values { get; set; }
		}
	}
}
