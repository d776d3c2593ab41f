/*
 * Keeps a cached list of the program files in the machine's user program folder and rebuilds it
 * from the machine after every change it makes. Refresh fills the list at construction and after
 * each Rename, Delete or Create. Every read takes a lock on the list itself, so a refresh on
 * another thread is never seen half done. Name lookups ignore case.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Diagnostics;

namespace Melvirix.CNC
{
    public class ProgramInfoCollection : IEnumerable<ProgramInfo>
    {
        internal NCMachine Host { get; set; }
        private List<ProgramInfo> m_programs = new List<ProgramInfo>();

        internal ProgramInfoCollection(NCMachine host)
        {
            this.Host = host;
            this.Refresh();
        }

        public void Refresh()
        {
            lock (m_programs)
            {
                m_programs.Clear();
                // With NCNumber 1 this yields "M01:\PRG\USER". Each entry's path is that plus a
                // backslash and the file name, such as "M01:\PRG\USER\A1".
                var path = String.Format("M{0:00}:{1}", Host.NCNumber, @"\PRG\USER");

                try
                {
                    var names = NCFile.GetNames(Host, path);
                    foreach (var name in names)
                    {
                        m_programs.Add(new ProgramInfo(this, name, path + "\\" + name));
                    }
                }
                catch(Exception ex)
                {
                    // A listing failure is only written to debug output. Because the list was
                    // cleared first, the collection is then empty rather than stale.
                    Debug.WriteLine("ProgramInfoCollection.Refresh threw: " + ex.Message);
                }
               
            }
        }

        /// <summary>
        /// Returns the specified program
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public ProgramInfo this[int index]
        {
            get { lock (m_programs) { return m_programs[index]; } }
        }

        /// <summary>
        /// Returns the program with the specified name.  Returns null if not found.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public ProgramInfo this[string name]
        {
            get
            {
                lock (m_programs)
                {
                    // The first case-insensitive match wins, so "a1" finds "A1". No match gives
                    // null, which Rename, Delete and Create test for.
                    return m_programs.FirstOrDefault(i => string.Compare(name, i.Name, true) == 0);
                }
            }
        }

        public IEnumerator<ProgramInfo> GetEnumerator()
        {
            lock (m_programs)
            {
                // A copy, so that a Refresh on another thread does not change the list being enumerated.
                return m_programs.ToList().GetEnumerator();
            }
        }

        public int Count
        {
            get { lock (m_programs) { return m_programs.Count; } }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void Rename(string existingName, string newName)
        {
            var existing = this[existingName];
            if (existing == null) throw new System.IO.FileNotFoundException();

            // The new path keeps everything before the last occurrence of the old name and appends
            // the new one. So "M01:\PRG\USER\A1" renamed to "B2" becomes "M01:\PRG\USER\B2".
            var i = existing.Path.LastIndexOf(existing.Name);
            string newPath = existing.Path.Substring(0, i);
            newPath += newName;

            NCFile.Move(Host, existing.Path, newPath);
            this.Refresh();
        }

        public void Delete(string fileName)
        {
            var info = this[fileName];

            if (info == null) throw new System.IO.FileNotFoundException();
            NCFile.Delete(Host, info.Path);
            this.Refresh();
        }

        public void Create(string fileName, string gCode)
        {
            // Empty content is refused, and names containing either slash are refused. A name
            // matching an existing one, ignoring case, raises an IOException.
            if (String.IsNullOrEmpty(gCode)) throw new ArgumentException("gCode must contain data");
            if (fileName.IndexOfAny(new char[] { '\\', '/' }) >= 0)
                throw new ArgumentException("Invalid characters in path");

            var existing = this[fileName];
            if (existing != null) throw new System.IO.IOException("File name already exists");

            NCFile.WriteAllText(Host, @"\PRG\USER\" + fileName, gCode);
            this.Refresh();
        }
	}
}
