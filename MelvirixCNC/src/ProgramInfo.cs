/*
 * Wraps one controller file, normally a program, known by its name and path; its content and
 * status come from NCFile calls on the parent collection's Host. Status is fetched on the first
 * read of Length or LastWriteTime and kept in m_stat, so later reads reuse it, while GCode reads
 * the file again on every access.
 */
using System;

namespace Melvirix.CNC {
	/// <summary>
	/// Describes a file on the CNC (primarily a program)
	/// </summary>
	public class ProgramInfo {
		private ProgramInfoCollection Parent { get; set; }
		FS_STAT?					 m_stat = null;

		#region Properties

		public string Name { get; private set; }
		public string Path { get; private set; }

		#endregion

		#region Construction and Methods

		internal ProgramInfo(ProgramInfoCollection parent, string name, string path) {
			Parent		= parent;
			Name		= name;
			Path		= path;
		}

		/// <summary>
		/// Gets the content of the program
		/// </summary>
		public string GCode {
			get {
				return NCFile.ReadAllText(Parent.Host, Path);
			}

		}

		#endregion


		#region Parameters

		public long			Length {
			get {
				if (!m_stat.HasValue) {
					m_stat = NCFile.GetStat(Parent.Host, Path);

				}
				return m_stat.Value.lFileSize;
			}
		}
		public DateTime		LastWriteTime {
			get {
				if (!m_stat.HasValue) {
					m_stat = NCFile.GetStat(Parent.Host, Path);

				}
				// The stat year counts from 1900 and the month from 0, so an nMonth of 0 becomes
				// month 1 here.
				return new DateTime(
					m_stat.Value.nYear+1900, 
					m_stat.Value.nMonth+1, 
					m_stat.Value.nDay,
					m_stat.Value.nHour,
					m_stat.Value.nMinute,
					m_stat.Value.nSecond);

			}
		}
		#endregion
	}
}
