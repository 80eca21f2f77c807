using System;
using System.Windows.Forms;
using Clarion;

namespace RWLibrarian
{

    [Clarion.ProgramAttribute]
    [GlobalClass]
    public class GlobalMain
    {
        static GlobalMain()
        {
            Clarion.RTL.CThreadSupport.AddOnStartHandler(__OnStartThread);
            Clarion.RTL.CThreadSupport.AddOnFinishHandler(__OnFinishThread);
            __CLA_CVar_glo_report_queue = new glo_report_queue();
            __CLA_CVar_glo_filepaths_queue = new glo_filepaths_queue();
            __CLA_CVar_glo_dictionary_queue = new glo_dictionary_queue();
        }
        private static void __OnStartThread(object sender, System.EventArgs args)
        {
        }
        private static void __OnFinishThread(object sender, System.EventArgs args)
        {
        }
        public static void __InitThreadSupport()
        {
        }
        [Clarion.ClaOffsetAttribute(0)]
        [Clarion.FieldValueTypeAttribute(Clarion.EFieldValueType.Field)]
        internal static RWLibrarian.glo_report_queue __CLA_CVar_glo_report_queue;
        [Clarion.ClaOffsetAttribute(0)]
        [Clarion.FieldValueTypeAttribute(Clarion.EFieldValueType.Field)]
        internal static RWLibrarian.glo_filepaths_queue __CLA_CVar_glo_filepaths_queue;
        [Clarion.ClaOffsetAttribute(0)]
        [Clarion.FieldValueTypeAttribute(Clarion.EFieldValueType.Field)]
        internal static RWLibrarian.glo_dictionary_queue __CLA_CVar_glo_dictionary_queue;
        [Clarion.ClaOffsetAttribute(0)]
        internal static string glo_library_name;
        [Clarion.ClaOffsetAttribute(0)]
        internal static string glo_output_path;
        [Clarion.ClaOffsetAttribute(0)]
        internal static DevExpress.XtraReports.UI.ReportLibrary glo_Report_Library;
        internal static void __CLA_Main()
        {           
            Clarion.RTL.CThreadSupport.OnStart();
            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new RWLibrarian.MainForm());
            }
            finally
            {
                Clarion.RTL.CThreadSupport.OnExit();
                
            }
        }
    }

    [Clarion.PreAttribute("GRQ")]
    [Clarion.ClassTypeAttribute(Clarion.EClassType.Type)]
    [Clarion.ClaGroupOffsetAttribute(0), Clarion.ClaGroupSizeAttribute(88)]
    [Clarion.NotTypeOnlyAttribute()]
    internal class glo_report_queue : Clarion.CQueue, Clarion.IClaClass, System.Collections.Generic.IEnumerable<glo_report_queue.__CLA_QGrp_glo_report_queue>
    {
        #region ClassParts
        static glo_report_queue()
        {
            __CLA____FldNames = new string[] {
                    };
            __CLA____FldExtNames = new System.Collections.Hashtable();
        }
        [Clarion.ClassTypeAttribute(Clarion.EClassType.Record)]
        [Clarion.ClaGroupOffsetAttribute(0), Clarion.ClaGroupSizeAttribute(88)]
        public class __CLA_QGrp_glo_report_queue : Clarion.CGroup, Clarion.IClaClass, Clarion.IQRecord
        {
            static __CLA_QGrp_glo_report_queue()
            {
                __CLA____FldNames = new string[] {
                            "ReportName",
                            "Split",
                            "Combine"
                        };
                __CLA____FldExtNames = new System.Collections.Hashtable();
                __CLA____FldExtNamesID = new System.Collections.Hashtable();
            }
            public __CLA_QGrp_glo_report_queue(string pre)
                : base(pre)
            {
                __CLA___ClaInit();
            }
            public __CLA_QGrp_glo_report_queue(string pre, ref System.UInt32 offset, int sz)
                : base(pre, ref offset, sz)
            {
                __CLA___ClaInit();
            }
            public __CLA_QGrp_glo_report_queue()
            {
                __CLA___ClaInit();
            }
            private void __CLA___ClaInit()
            {
                uint tempOffset;
                tempOffset = m_offset;
                this.ReportName = new Clarion.ClaString(ref tempOffset, 80, Clarion.ClaString.EStringKind.FIXED);
                this.Split = new bool();
                Clarion.RTLSupport.ModOffset(ref tempOffset, 4);
                this.Combine = new bool();
                Clarion.RTLSupport.ModOffset(ref tempOffset, 4);
            }
            public override Clarion.CGroup __CLA____Clone()
            {
                RWLibrarian.glo_report_queue.__CLA_QGrp_glo_report_queue __CLA___g = (RWLibrarian.glo_report_queue.__CLA_QGrp_glo_report_queue)(Clarion.CGroup)base.__CLA____Clone();
                __CLA___g.ReportName = (Clarion.ClaString)this.ReportName.Clone();
                return __CLA___g;
            }
            public override void ___CLA_CopyFrom(object grpFrom)
            {
                RWLibrarian.glo_report_queue.__CLA_QGrp_glo_report_queue __CLA___fqg = (RWLibrarian.glo_report_queue.__CLA_QGrp_glo_report_queue)grpFrom;
                base.___CLA_CopyFrom(grpFrom);
                this.ReportName.AssignString(__CLA___fqg.ReportName);
                this.Split = __CLA___fqg.Split;
                this.Combine = __CLA___fqg.Combine;
            }
            public int __CLA____Store(Clarion.CGroupBuffer __buf, int __CLA___offset)
            {
                __buf.SetClarion_ClaString(this.ReportName, __CLA___offset);
                __CLA___offset = __CLA___offset + this.ReportName.GetBufferSize();
                __buf.SetSystem_Boolean(this.Split, __CLA___offset);
                __CLA___offset += 4;
                __buf.SetSystem_Boolean(this.Combine, __CLA___offset);
                __CLA___offset += 4;
                return __CLA___offset;
            }
            public int __CLA____Retrieve(Clarion.CGroupBuffer __buf, int __CLA___offset)
            {
                __buf.GetClarion_ClaString(this.ReportName, __CLA___offset);
                __CLA___offset = __CLA___offset + this.ReportName.GetBufferSize();
                __buf.GetSystem_Boolean(ref this.Split, __CLA___offset);
                __CLA___offset += 4;
                __buf.GetSystem_Boolean(ref this.Combine, __CLA___offset);
                __CLA___offset += 4;
                base.OnPropertyChanged();
                return __CLA___offset;
            }
            public override int __CLA___GetSize()
            {
                int __CLA___s = 0;
                __CLA___s += this.ReportName.GetBufferSize();
                __CLA___s += 4;
                __CLA___s += 4;
                return __CLA___s;
            }
            public override void __CLA___Store(Clarion.CGroupBuffer __buf)
            {
                this.__CLA____Store(__buf, 0);
            }
            public override void __CLA___Retrieve(Clarion.CGroupBuffer __buf)
            {
                this.__CLA____Retrieve(__buf, 0);
            }
            public int __CLA___Compare(Clarion.IQRecord grp, int idx)
            {
                RWLibrarian.glo_report_queue.__CLA_QGrp_glo_report_queue __CLA___rec = (RWLibrarian.glo_report_queue.__CLA_QGrp_glo_report_queue)grp;
                switch (idx)
                {
                    case 0:
                        return ((System.Object)this.ReportName).ToString().CompareTo(((System.Object)__CLA___rec.ReportName).ToString());
                    case 1:
                        return ((System.IComparable)this.Split).CompareTo(__CLA___rec.Split);
                    case 2:
                        return ((System.IComparable)this.Combine).CompareTo(__CLA___rec.Combine);
                    default:
                        throw new System.ArgumentOutOfRangeException();
                }
            }
            public void __CLA___SetAuxKey(int auxKey)
            {
                this.__CLA___AuxKey = auxKey;
            }
            public int __CLA___GetAuxKey()
            {
                return this.__CLA___AuxKey;
            }
            public Clarion.IQRecord __CLA___Clone()
            {
                return (Clarion.IQRecord)this.__CLA____Clone();
            }
            public void __CLA___CopyFrom(Clarion.IQRecord grp)
            {
                base.__CLA_CopyFrom((Clarion.CGroup)grp);
            }
            void Clarion.IClaClass.__CLA_CopyFrom(object a)
            {
                base.__CLA_CopyFrom(a);
            }
            [Clarion.ClaOffsetAttribute(1)]
            [Clarion.ClaGroupOffsetAttribute(0)]
            [Clarion.ClaTypeAttribute(Clarion.EClaType.String)]
            [Clarion.FieldValueTypeAttribute(Clarion.EFieldValueType.Field)]
            public Clarion.ClaString ReportName;
            [Clarion.ClaOffsetAttribute(2)]
            [Clarion.ClaGroupOffsetAttribute(80)]
            public bool Split;
            [Clarion.ClaOffsetAttribute(3)]
            [Clarion.ClaGroupOffsetAttribute(84)]
            public bool Combine;
            public static string[] __CLA____FldNames;
            public static System.Collections.Hashtable __CLA____FldExtNames;
            public static System.Collections.Hashtable __CLA____FldExtNamesID;
            private int __CLA___AuxKey;
        }
        public glo_report_queue()
        {
            __CLA___ClaInit();
        }
        public RWLibrarian.glo_report_queue.__CLA_QGrp_glo_report_queue __CLA_RECORD
        {
            get
            {
                return (RWLibrarian.glo_report_queue.__CLA_QGrp_glo_report_queue)this.m_rec;
            }
        }
        private void __CLA___ClaInit()
        {
            this.m_rec = new RWLibrarian.glo_report_queue.__CLA_QGrp_glo_report_queue("GRQ");
        }
        public override void __CLA_CopyFrom(object grpFrom)
        {
            RWLibrarian.glo_report_queue __CLA___d = (RWLibrarian.glo_report_queue)grpFrom;
            base.__CLA_CopyFrom(grpFrom);
            ((Clarion.IClaClass)this.m_rec).__CLA_CopyFrom(__CLA___d.m_rec);
        }
        public override System.ComponentModel.PropertyDescriptorCollection __CLA___GetTypeProperties(System.Type tp)
        {
            return Clarion.RTL.CDataBindingSupport.GenPropertyList(tp);
        }
        public virtual System.Collections.Generic.IEnumerator<RWLibrarian.glo_report_queue.__CLA_QGrp_glo_report_queue> GetEnumerator()
        {
            return Clarion.RTLSupport.GetTypedEnumerator<RWLibrarian.glo_report_queue.__CLA_QGrp_glo_report_queue>(base.GetEnumerator());
        }
        public static string[] __CLA____FldNames;
        public static System.Collections.Hashtable __CLA____FldExtNames;
        #endregion
    };

    [Clarion.PreAttribute("GFQ")]
    [Clarion.ClaGroupOffsetAttribute(0), Clarion.ClaGroupSizeAttribute(520)]
    [Clarion.ClassTypeAttribute(Clarion.EClassType.Type)]
    [Clarion.NotTypeOnlyAttribute()]
    internal class glo_filepaths_queue : Clarion.CQueue, Clarion.IClaClass, System.Collections.Generic.IEnumerable<glo_filepaths_queue.__CLA_QGrp_glo_filepaths_queue>
    {
        #region ClassParts
        static glo_filepaths_queue()
        {
            __CLA____FldNames = new string[] {
                    };
            __CLA____FldExtNames = new System.Collections.Hashtable();
        }
        [Clarion.ClassTypeAttribute(Clarion.EClassType.Record)]
        [Clarion.ClaGroupOffsetAttribute(0), Clarion.ClaGroupSizeAttribute(520)]
        public class __CLA_QGrp_glo_filepaths_queue : Clarion.CGroup, Clarion.IClaClass, Clarion.IQRecord
        {
            static __CLA_QGrp_glo_filepaths_queue()
            {
                __CLA____FldNames = new string[] {
                            "RWPath",
                            "NewPath"
                        };
                __CLA____FldExtNames = new System.Collections.Hashtable();
                __CLA____FldExtNamesID = new System.Collections.Hashtable();
            }
            public __CLA_QGrp_glo_filepaths_queue(string pre)
                : base(pre)
            {
                __CLA___ClaInit();
            }
            public __CLA_QGrp_glo_filepaths_queue(string pre, ref System.UInt32 offset, int sz)
                : base(pre, ref offset, sz)
            {
                __CLA___ClaInit();
            }
            public __CLA_QGrp_glo_filepaths_queue()
            {
                __CLA___ClaInit();
            }
            private void __CLA___ClaInit()
            {
                uint tempOffset;
                tempOffset = m_offset;
                this.RWPath = new Clarion.ClaString(ref tempOffset, 260, Clarion.ClaString.EStringKind.FIXED);
                this.NewPath = new Clarion.ClaString(ref tempOffset, 260, Clarion.ClaString.EStringKind.FIXED);
            }
            public override Clarion.CGroup __CLA____Clone()
            {
                RWLibrarian.glo_filepaths_queue.__CLA_QGrp_glo_filepaths_queue __CLA___g = (RWLibrarian.glo_filepaths_queue.__CLA_QGrp_glo_filepaths_queue)(Clarion.CGroup)base.__CLA____Clone();
                __CLA___g.RWPath = (Clarion.ClaString)this.RWPath.Clone();
                __CLA___g.NewPath = (Clarion.ClaString)this.NewPath.Clone();
                return __CLA___g;
            }
            public override void ___CLA_CopyFrom(object grpFrom)
            {
                RWLibrarian.glo_filepaths_queue.__CLA_QGrp_glo_filepaths_queue __CLA___fqg = (RWLibrarian.glo_filepaths_queue.__CLA_QGrp_glo_filepaths_queue)grpFrom;
                base.___CLA_CopyFrom(grpFrom);
                this.RWPath.AssignString(__CLA___fqg.RWPath);
                this.NewPath.AssignString(__CLA___fqg.NewPath);
            }
            public int __CLA____Store(Clarion.CGroupBuffer __buf, int __CLA___offset)
            {
                __buf.SetClarion_ClaString(this.RWPath, __CLA___offset);
                __CLA___offset = __CLA___offset + this.RWPath.GetBufferSize();
                __buf.SetClarion_ClaString(this.NewPath, __CLA___offset);
                __CLA___offset = __CLA___offset + this.NewPath.GetBufferSize();
                return __CLA___offset;
            }
            public int __CLA____Retrieve(Clarion.CGroupBuffer __buf, int __CLA___offset)
            {
                __buf.GetClarion_ClaString(this.RWPath, __CLA___offset);
                __CLA___offset = __CLA___offset + this.RWPath.GetBufferSize();
                __buf.GetClarion_ClaString(this.NewPath, __CLA___offset);
                __CLA___offset = __CLA___offset + this.NewPath.GetBufferSize();
                base.OnPropertyChanged();
                return __CLA___offset;
            }
            public override int __CLA___GetSize()
            {
                int __CLA___s = 0;
                __CLA___s += this.RWPath.GetBufferSize();
                __CLA___s += this.NewPath.GetBufferSize();
                return __CLA___s;
            }
            public override void __CLA___Store(Clarion.CGroupBuffer __buf)
            {
                this.__CLA____Store(__buf, 0);
            }
            public override void __CLA___Retrieve(Clarion.CGroupBuffer __buf)
            {
                this.__CLA____Retrieve(__buf, 0);
            }
            public int __CLA___Compare(Clarion.IQRecord grp, int idx)
            {
                RWLibrarian.glo_filepaths_queue.__CLA_QGrp_glo_filepaths_queue __CLA___rec = (RWLibrarian.glo_filepaths_queue.__CLA_QGrp_glo_filepaths_queue)grp;
                switch (idx)
                {
                    case 0:
                        return ((System.Object)this.RWPath).ToString().CompareTo(((System.Object)__CLA___rec.RWPath).ToString());
                    case 1:
                        return ((System.Object)this.NewPath).ToString().CompareTo(((System.Object)__CLA___rec.NewPath).ToString());
                    default:
                        throw new System.ArgumentOutOfRangeException();
                }
            }
            public void __CLA___SetAuxKey(int auxKey)
            {
                this.__CLA___AuxKey = auxKey;
            }
            public int __CLA___GetAuxKey()
            {
                return this.__CLA___AuxKey;
            }
            public Clarion.IQRecord __CLA___Clone()
            {
                return (Clarion.IQRecord)this.__CLA____Clone();
            }
            public void __CLA___CopyFrom(Clarion.IQRecord grp)
            {
                base.__CLA_CopyFrom((Clarion.CGroup)grp);
            }
            void Clarion.IClaClass.__CLA_CopyFrom(object a)
            {
                base.__CLA_CopyFrom(a);
            }
            [Clarion.ClaOffsetAttribute(1)]
            [Clarion.ClaGroupOffsetAttribute(0)]
            [Clarion.ClaTypeAttribute(Clarion.EClaType.String)]
            [Clarion.FieldValueTypeAttribute(Clarion.EFieldValueType.Field)]
            public Clarion.ClaString RWPath;
            [Clarion.ClaOffsetAttribute(2)]
            [Clarion.ClaGroupOffsetAttribute(260)]
            [Clarion.ClaTypeAttribute(Clarion.EClaType.String)]
            [Clarion.FieldValueTypeAttribute(Clarion.EFieldValueType.Field)]
            public Clarion.ClaString NewPath;
            public static string[] __CLA____FldNames;
            public static System.Collections.Hashtable __CLA____FldExtNames;
            public static System.Collections.Hashtable __CLA____FldExtNamesID;
            private int __CLA___AuxKey;
        }
        public glo_filepaths_queue()
        {
            __CLA___ClaInit();
        }
        public RWLibrarian.glo_filepaths_queue.__CLA_QGrp_glo_filepaths_queue __CLA_RECORD
        {
            get
            {
                return (RWLibrarian.glo_filepaths_queue.__CLA_QGrp_glo_filepaths_queue)this.m_rec;
            }
        }
        private void __CLA___ClaInit()
        {
            this.m_rec = new RWLibrarian.glo_filepaths_queue.__CLA_QGrp_glo_filepaths_queue("GFQ");
        }
        public override void __CLA_CopyFrom(object grpFrom)
        {
            RWLibrarian.glo_filepaths_queue __CLA___d = (RWLibrarian.glo_filepaths_queue)grpFrom;
            base.__CLA_CopyFrom(grpFrom);
            ((Clarion.IClaClass)this.m_rec).__CLA_CopyFrom(__CLA___d.m_rec);
        }
        public override System.ComponentModel.PropertyDescriptorCollection __CLA___GetTypeProperties(System.Type tp)
        {
            return Clarion.RTL.CDataBindingSupport.GenPropertyList(tp);
        }
        public virtual System.Collections.Generic.IEnumerator<RWLibrarian.glo_filepaths_queue.__CLA_QGrp_glo_filepaths_queue> GetEnumerator()
        {
            return Clarion.RTLSupport.GetTypedEnumerator<RWLibrarian.glo_filepaths_queue.__CLA_QGrp_glo_filepaths_queue>(base.GetEnumerator());
        }
        public static string[] __CLA____FldNames;
        public static System.Collections.Hashtable __CLA____FldExtNames;
        #endregion
    };

    [Clarion.PreAttribute("GDQ")]
    [Clarion.ClaGroupOffsetAttribute(0), Clarion.ClaGroupSizeAttribute(520)]
    [Clarion.ClassTypeAttribute(Clarion.EClassType.Type)]
    [Clarion.NotTypeOnlyAttribute()]
    internal class glo_dictionary_queue : Clarion.CQueue, Clarion.IClaClass, System.Collections.Generic.IEnumerable<glo_dictionary_queue.__CLA_QGrp_glo_dictionary_queue>
    {
        #region ClassParts
        static glo_dictionary_queue()
        {
            __CLA____FldNames = new string[] {
                    };
            __CLA____FldExtNames = new System.Collections.Hashtable();
        }
        [Clarion.ClassTypeAttribute(Clarion.EClassType.Record)]
        [Clarion.ClaGroupOffsetAttribute(0), Clarion.ClaGroupSizeAttribute(520)]
        public class __CLA_QGrp_glo_dictionary_queue : Clarion.CGroup, Clarion.IClaClass, Clarion.IQRecord
        {
            static __CLA_QGrp_glo_dictionary_queue()
            {
                __CLA____FldNames = new string[] {
                            "oldDCTPath",
                            "newDCTPath"
                        };
                __CLA____FldExtNames = new System.Collections.Hashtable();
                __CLA____FldExtNamesID = new System.Collections.Hashtable();
            }
            public __CLA_QGrp_glo_dictionary_queue(string pre)
                : base(pre)
            {
                __CLA___ClaInit();
            }
            public __CLA_QGrp_glo_dictionary_queue(string pre, ref System.UInt32 offset, int sz)
                : base(pre, ref offset, sz)
            {
                __CLA___ClaInit();
            }
            public __CLA_QGrp_glo_dictionary_queue()
            {
                __CLA___ClaInit();
            }
            private void __CLA___ClaInit()
            {
                uint tempOffset;
                tempOffset = m_offset;
                this.oldDCTPath = new Clarion.ClaString(ref tempOffset, 260, Clarion.ClaString.EStringKind.FIXED);
                this.newDCTPath = new Clarion.ClaString(ref tempOffset, 260, Clarion.ClaString.EStringKind.FIXED);
            }
            public override Clarion.CGroup __CLA____Clone()
            {
                RWLibrarian.glo_dictionary_queue.__CLA_QGrp_glo_dictionary_queue __CLA___g = (RWLibrarian.glo_dictionary_queue.__CLA_QGrp_glo_dictionary_queue)(Clarion.CGroup)base.__CLA____Clone();
                __CLA___g.oldDCTPath = (Clarion.ClaString)this.oldDCTPath.Clone();
                __CLA___g.newDCTPath = (Clarion.ClaString)this.newDCTPath.Clone();
                return __CLA___g;
            }
            public override void ___CLA_CopyFrom(object grpFrom)
            {
                RWLibrarian.glo_dictionary_queue.__CLA_QGrp_glo_dictionary_queue __CLA___fqg = (RWLibrarian.glo_dictionary_queue.__CLA_QGrp_glo_dictionary_queue)grpFrom;
                base.___CLA_CopyFrom(grpFrom);
                this.oldDCTPath.AssignString(__CLA___fqg.oldDCTPath);
                this.newDCTPath.AssignString(__CLA___fqg.newDCTPath);
            }
            public int __CLA____Store(Clarion.CGroupBuffer __buf, int __CLA___offset)
            {
                __buf.SetClarion_ClaString(this.oldDCTPath, __CLA___offset);
                __CLA___offset = __CLA___offset + this.oldDCTPath.GetBufferSize();
                __buf.SetClarion_ClaString(this.newDCTPath, __CLA___offset);
                __CLA___offset = __CLA___offset + this.newDCTPath.GetBufferSize();
                return __CLA___offset;
            }
            public int __CLA____Retrieve(Clarion.CGroupBuffer __buf, int __CLA___offset)
            {
                __buf.GetClarion_ClaString(this.oldDCTPath, __CLA___offset);
                __CLA___offset = __CLA___offset + this.oldDCTPath.GetBufferSize();
                __buf.GetClarion_ClaString(this.newDCTPath, __CLA___offset);
                __CLA___offset = __CLA___offset + this.newDCTPath.GetBufferSize();
                base.OnPropertyChanged();
                return __CLA___offset;
            }
            public override int __CLA___GetSize()
            {
                int __CLA___s = 0;
                __CLA___s += this.oldDCTPath.GetBufferSize();
                __CLA___s += this.newDCTPath.GetBufferSize();
                return __CLA___s;
            }
            public override void __CLA___Store(Clarion.CGroupBuffer __buf)
            {
                this.__CLA____Store(__buf, 0);
            }
            public override void __CLA___Retrieve(Clarion.CGroupBuffer __buf)
            {
                this.__CLA____Retrieve(__buf, 0);
            }
            public int __CLA___Compare(Clarion.IQRecord grp, int idx)
            {
                RWLibrarian.glo_dictionary_queue.__CLA_QGrp_glo_dictionary_queue __CLA___rec = (RWLibrarian.glo_dictionary_queue.__CLA_QGrp_glo_dictionary_queue)grp;
                switch (idx)
                {
                    case 0:
                        return ((System.Object)this.oldDCTPath).ToString().CompareTo(((System.Object)__CLA___rec.oldDCTPath).ToString());
                    case 1:
                        return ((System.Object)this.newDCTPath).ToString().CompareTo(((System.Object)__CLA___rec.newDCTPath).ToString());
                    default:
                        throw new System.ArgumentOutOfRangeException();
                }
            }
            public void __CLA___SetAuxKey(int auxKey)
            {
                this.__CLA___AuxKey = auxKey;
            }
            public int __CLA___GetAuxKey()
            {
                return this.__CLA___AuxKey;
            }
            public Clarion.IQRecord __CLA___Clone()
            {
                return (Clarion.IQRecord)this.__CLA____Clone();
            }
            public void __CLA___CopyFrom(Clarion.IQRecord grp)
            {
                base.__CLA_CopyFrom((Clarion.CGroup)grp);
            }
            void Clarion.IClaClass.__CLA_CopyFrom(object a)
            {
                base.__CLA_CopyFrom(a);
            }
            [Clarion.ClaOffsetAttribute(1)]
            [Clarion.ClaGroupOffsetAttribute(0)]
            [Clarion.ClaTypeAttribute(Clarion.EClaType.String)]
            [Clarion.FieldValueTypeAttribute(Clarion.EFieldValueType.Field)]
            public Clarion.ClaString oldDCTPath;
            [Clarion.ClaOffsetAttribute(2)]
            [Clarion.ClaGroupOffsetAttribute(260)]
            [Clarion.ClaTypeAttribute(Clarion.EClaType.String)]
            [Clarion.FieldValueTypeAttribute(Clarion.EFieldValueType.Field)]
            public Clarion.ClaString newDCTPath;
            public static string[] __CLA____FldNames;
            public static System.Collections.Hashtable __CLA____FldExtNames;
            public static System.Collections.Hashtable __CLA____FldExtNamesID;
            private int __CLA___AuxKey;
        }
        public glo_dictionary_queue()
        {
            __CLA___ClaInit();
        }
        public RWLibrarian.glo_dictionary_queue.__CLA_QGrp_glo_dictionary_queue __CLA_RECORD
        {
            get
            {
                return (RWLibrarian.glo_dictionary_queue.__CLA_QGrp_glo_dictionary_queue)this.m_rec;
            }
        }
        private void __CLA___ClaInit()
        {
            this.m_rec = new RWLibrarian.glo_dictionary_queue.__CLA_QGrp_glo_dictionary_queue("GDQ");
        }
        public override void __CLA_CopyFrom(object grpFrom)
        {
            RWLibrarian.glo_dictionary_queue __CLA___d = (RWLibrarian.glo_dictionary_queue)grpFrom;
            base.__CLA_CopyFrom(grpFrom);
            ((Clarion.IClaClass)this.m_rec).__CLA_CopyFrom(__CLA___d.m_rec);
        }
        public override System.ComponentModel.PropertyDescriptorCollection __CLA___GetTypeProperties(System.Type tp)
        {
            return Clarion.RTL.CDataBindingSupport.GenPropertyList(tp);
        }
        public virtual System.Collections.Generic.IEnumerator<RWLibrarian.glo_dictionary_queue.__CLA_QGrp_glo_dictionary_queue> GetEnumerator()
        {
            return Clarion.RTLSupport.GetTypedEnumerator<RWLibrarian.glo_dictionary_queue.__CLA_QGrp_glo_dictionary_queue>(base.GetEnumerator());
        }
        public static string[] __CLA____FldNames;
        public static System.Collections.Hashtable __CLA____FldExtNames;
        #endregion
    };

    [GlobalClass]
    public class GlobalAssemblyInfo
    {
        static GlobalAssemblyInfo()
		{
			Clarion.RTL.CThreadSupport.AddOnStartHandler(__OnStartThread);
			Clarion.RTL.CThreadSupport.AddOnFinishHandler(__OnFinishThread);
		}
		private static void __OnStartThread(object sender, System.EventArgs args)
		{
		}
		private static void __OnFinishThread(object sender, System.EventArgs args)
		{
		}
		public static void __InitThreadSupport()
		{
		}
    }

    [GlobalClass]
    public class GlobalMainForm
    {
        static GlobalMainForm()
		{
			Clarion.RTL.CThreadSupport.AddOnStartHandler(__OnStartThread);
			Clarion.RTL.CThreadSupport.AddOnFinishHandler(__OnFinishThread);
		}
		private static void __OnStartThread(object sender, System.EventArgs args)
		{
		}
		private static void __OnFinishThread(object sender, System.EventArgs args)
		{
		}
		public static void __InitThreadSupport()
		{
		}
    }
}
