// Stand-in for the Clarion.NET runtime (namespace Clarion): strings, groups, queues and the
// runtime procedures that the generated code calls, each doing its real work.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Reflection;

namespace Clarion
{
    public interface IClaClass
    {
        void __CLA_CopyFrom(object grpFrom);
    }

    public interface IQRecord
    {
        int __CLA___Compare(IQRecord grp, int idx);
        void __CLA___SetAuxKey(int auxKey);
        int __CLA___GetAuxKey();
        IQRecord __CLA___Clone();
        void __CLA___CopyFrom(IQRecord grp);
    }

    /// <summary>A Clarion STRING: FIXED, space padded to its declared size, a longer value cut.</summary>
    public class ClaString : ICloneable
    {
        public enum EStringKind { FIXED }

        private readonly int m_size;
        private string m_value;

        public ClaString(ref uint offset, int size, EStringKind kind)
        {
            m_size = size;
            offset += (uint)size;
            Assign("");
        }

        public void Assign(string value)
        {
            value = value ?? "";
            m_value = value.Length > m_size ? value.Substring(0, m_size) : value.PadRight(m_size);
        }

        public void AssignString(ClaString value)
        {
            Assign(value.ToString());
        }

        public object Clone()
        {
            return MemberwiseClone();
        }

        public int GetBufferSize()
        {
            return m_size;
        }

        public override string ToString()
        {
            return m_value;
        }

        public static implicit operator string(ClaString value)
        {
            return value.ToString();
        }
    }

    /// <summary>A Clarion GROUP: the base of the generated record classes.</summary>
    public abstract class CGroup : INotifyPropertyChanged
    {
        protected uint m_offset;

        protected CGroup()
        {
        }

        protected CGroup(string pre)
        {
        }

        protected CGroup(string pre, ref uint offset, int sz)
        {
            m_offset = offset;
            offset += (uint)sz;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged()
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(null));
        }

        public virtual CGroup __CLA____Clone()
        {
            return (CGroup)MemberwiseClone();
        }

        public virtual void ___CLA_CopyFrom(object grpFrom)
        {
        }

        public void __CLA_CopyFrom(object grpFrom)
        {
            ___CLA_CopyFrom(grpFrom);
        }

        public abstract int __CLA___GetSize();
        public abstract void __CLA___Store(CGroupBuffer buf);
        public abstract void __CLA___Retrieve(CGroupBuffer buf);
    }

    /// <summary>A group's contents laid out by offset; a string takes its size, a bool four places.</summary>
    public class CGroupBuffer
    {
        private readonly char[] m_data;

        public CGroupBuffer(int size)
        {
            m_data = new char[size];
        }

        public void SetClarion_ClaString(ClaString value, int offset)
        {
            value.ToString().CopyTo(0, m_data, offset, value.GetBufferSize());
        }

        public void GetClarion_ClaString(ClaString value, int offset)
        {
            value.Assign(new string(m_data, offset, value.GetBufferSize()));
        }

        public void SetSystem_Boolean(bool value, int offset)
        {
            m_data[offset] = value ? '1' : '0';
        }

        public void GetSystem_Boolean(ref bool value, int offset)
        {
            value = m_data[offset] == '1';
        }
    }

    /// <summary>
    /// A Clarion QUEUE: the record buffer m_rec and the entries, copies of it. As a list it is the
    /// DataSource of a grid, whose columns are the record's fields, and whose edits land in the entries.
    /// </summary>
    public abstract class CQueue : IList, ITypedList
    {
        protected internal CGroup m_rec;
        internal readonly ArrayList m_entries = new ArrayList();
        internal int m_pointer;

        public int Count => m_entries.Count;

        public abstract PropertyDescriptorCollection __CLA___GetTypeProperties(Type tp);

        public virtual void __CLA_CopyFrom(object grpFrom)
        {
        }

        public IEnumerator GetEnumerator()
        {
            return m_entries.GetEnumerator();
        }

        PropertyDescriptorCollection ITypedList.GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            return __CLA___GetTypeProperties(m_rec.GetType());
        }

        string ITypedList.GetListName(PropertyDescriptor[] listAccessors)
        {
            return GetType().Name;
        }

        // The grid edits the entries in place; it neither adds nor removes them.
        object IList.this[int index] { get => m_entries[index]; set => throw new NotSupportedException(); }
        bool IList.IsReadOnly => false;
        bool IList.IsFixedSize => true;
        int IList.Add(object value) => throw new NotSupportedException();
        void IList.Clear() => throw new NotSupportedException();
        bool IList.Contains(object value) => m_entries.Contains(value);
        int IList.IndexOf(object value) => m_entries.IndexOf(value);
        void IList.Insert(int index, object value) => throw new NotSupportedException();
        void IList.Remove(object value) => throw new NotSupportedException();
        void IList.RemoveAt(int index) => throw new NotSupportedException();
        void ICollection.CopyTo(Array array, int index) => m_entries.CopyTo(array, index);
        bool ICollection.IsSynchronized => false;
        object ICollection.SyncRoot => m_entries.SyncRoot;
    }

    public static class RTLSupport
    {
        /// <summary>Clarion's string comparison, in which trailing spaces don't count.</summary>
        public static bool StringEqual(string a, string b)
        {
            return (a ?? "").TrimEnd(' ') == (b ?? "").TrimEnd(' ');
        }

        public static bool StringNotEqual(string a, string b)
        {
            return !StringEqual(a, b);
        }

        public static void ModOffset(ref uint offset, int size)
        {
            offset += (uint)size;
        }

        public static IEnumerator<T> GetTypedEnumerator<T>(IEnumerator entries)
        {
            while (entries.MoveNext())
            {
                yield return (T)entries.Current;
            }
        }
    }

    public static class RTLProcs
    {
        private static readonly DateTime ClarionDay0 = new DateTime(1800, 12, 28);
        private static int s_errorCode;

        public static int ERRORCODE()
        {
            return s_errorCode;
        }

        public static void FREE(CQueue q)
        {
            q.m_entries.Clear();
            q.m_pointer = 0;
            s_errorCode = 0;
        }

        public static int RECORDS(CQueue q)
        {
            return q.Count;
        }

        /// <summary>Appends a copy of the record buffer.</summary>
        public static void ADD(CQueue q)
        {
            ADD(q, q.Count + 1);
        }

        /// <summary>Inserts a copy of the record buffer at position (1-based).</summary>
        public static void ADD(CQueue q, int position)
        {
            q.m_entries.Insert(position - 1, ((IQRecord)q.m_rec).__CLA___Clone());
            q.m_pointer = position;
            s_errorCode = 0;
        }

        /// <summary>Copies entry position (1-based) into the record buffer; where there is none, ERRORCODE() is 30.</summary>
        public static void GET(CQueue q, int position)
        {
            if (position < 1 || position > q.Count)
            {
                s_errorCode = 30;
                return;
            }
            Copy((CGroup)q.m_entries[position - 1], q.m_rec);
            q.m_pointer = position;
            s_errorCode = 0;
        }

        /// <summary>GET by key: the first entry whose key field equals the record buffer's; else ERRORCODE() is 30.</summary>
        public static void GET(CQueue q, ClaString key)
        {
            FieldInfo[] fields = q.m_rec.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance);
            int field = Array.FindIndex(fields, f => ReferenceEquals(f.GetValue(q.m_rec), key));
            for (int i = 1; i <= q.Count; i++)
            {
                if (((IQRecord)q.m_entries[i - 1]).__CLA___Compare((IQRecord)q.m_rec, field) == 0)
                {
                    GET(q, i);
                    return;
                }
            }
            s_errorCode = 30;
        }

        /// <summary>Writes the record buffer back over the entry last got or added.</summary>
        public static void PUT(CQueue q)
        {
            Copy(q.m_rec, (CGroup)q.m_entries[q.m_pointer - 1]);
            s_errorCode = 0;
        }

        private static void Copy(CGroup from, CGroup to)
        {
            CGroupBuffer buf = new CGroupBuffer(from.__CLA___GetSize());
            from.__CLA___Store(buf);
            to.__CLA___Retrieve(buf);
        }

        public static string CLIP(string value)
        {
            return value.TrimEnd(' ');
        }

        public static string GETINI(string section, string entry, string defaultValue, string file)
        {
            string[] lines = File.Exists(file) ? File.ReadAllLines(file) : new string[0];
            int sectionEnd;
            int at = FindIniEntry(lines, section, entry, out sectionEnd);
            return at < 0 ? defaultValue : lines[at].Substring(lines[at].IndexOf('=') + 1).Trim();
        }

        public static void PUTINI(string section, string entry, string value, string file)
        {
            List<string> lines = new List<string>(File.Exists(file) ? File.ReadAllLines(file) : new string[0]);
            int sectionEnd;
            int at = FindIniEntry(lines.ToArray(), section, entry, out sectionEnd);
            if (at >= 0)
            {
                lines[at] = entry + "=" + value;
            }
            else
            {
                if (sectionEnd < 0)
                {
                    lines.Add("[" + section + "]");
                    sectionEnd = lines.Count;
                }
                lines.Insert(sectionEnd, entry + "=" + value);
            }
            File.WriteAllLines(file, lines);
        }

        // The line of the entry in the section, else -1; sectionEnd is the line after the section's last, -1 where there is no such section.
        private static int FindIniEntry(string[] lines, string section, string entry, out int sectionEnd)
        {
            sectionEnd = -1;
            bool inSection = false;
            for (int i = 0; i < lines.Length; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("["))
                {
                    inSection = string.Equals(line, "[" + section + "]", StringComparison.OrdinalIgnoreCase);
                }
                else if (inSection)
                {
                    int eq = line.IndexOf('=');
                    if (eq > 0 && string.Equals(line.Substring(0, eq).Trim(), entry, StringComparison.OrdinalIgnoreCase))
                    {
                        return i;
                    }
                }
                if (inSection)
                {
                    sectionEnd = i + 1;
                }
            }
            return -1;
        }

        /// <summary>Clarion standard date: days since 28 December 1800.</summary>
        public static int TODAY()
        {
            return (int)(DateTime.Today - ClarionDay0).TotalDays;
        }

        /// <summary>Clarion standard time: hundredths of a second since midnight, plus 1.</summary>
        public static int CLOCK()
        {
            return (int)(DateTime.Now.TimeOfDay.Ticks / 100000) + 1;
        }

        public static string FORMAT(double value, string picture)
        {
            switch (picture)
            {
                case "@D012":
                    return ClarionDay0.AddDays(value).ToString("yyyyMMdd");
                case "@T5":
                    return DateTime.MinValue.AddMilliseconds((value - 1) * 10).ToString("HHmmss");
                default:
                    throw new NotSupportedException("FORMAT picture " + picture);
            }
        }
    }
}
