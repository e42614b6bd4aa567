[assembly: global::System.Data.Objects.DataClasses.EdmSchemaAttribute()]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("TeachBookManagerModel", "FK_BookOut_BookStore", "BookStore", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(TeachBookManagerModel.BookStore), "BookOut", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(TeachBookManagerModel.BookOut), true)]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("TeachBookManagerModel", "FK_BookOut_Users", "Users", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(TeachBookManagerModel.Users), "BookOut", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(TeachBookManagerModel.BookOut), true)]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("TeachBookManagerModel", "FK_BookStore_Users", "Users", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(TeachBookManagerModel.Users), "BookStore", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(TeachBookManagerModel.BookStore), true)]

namespace TeachBookManagerModel
{
    public class TeachBookManagerEntities : System.Data.Objects.ObjectContext
    {
        public TeachBookManagerEntities()
            : base("name=TeachBookManagerEntities", "TeachBookManagerEntities")
        {
            ContextOptions.LazyLoadingEnabled = true;
        }
        public TeachBookManagerEntities(string connectionString) : base(connectionString, "TeachBookManagerEntities")
        {
            ContextOptions.LazyLoadingEnabled = true;
        }
        public TeachBookManagerEntities(System.Data.EntityClient.EntityConnection connection) : base(connection, "TeachBookManagerEntities")
        {
            ContextOptions.LazyLoadingEnabled = true;
        }
        private System.Data.Objects.ObjectSet<BookOut> _BookOut;
        public System.Data.Objects.ObjectSet<BookOut> BookOut
        {
            get
            {
                if ((_BookOut == null))
                {
                    _BookOut = base.CreateObjectSet<BookOut>("BookOut");
                }
                return _BookOut;
            }
        }
        private System.Data.Objects.ObjectSet<BookStore> _BookStore;
        public System.Data.Objects.ObjectSet<BookStore> BookStore
        {
            get
            {
                if ((_BookStore == null))
                {
                    _BookStore = base.CreateObjectSet<BookStore>("BookStore");
                }
                return _BookStore;
            }
        }
        private System.Data.Objects.ObjectSet<Personnel> _Personnel;
        public System.Data.Objects.ObjectSet<Personnel> Personnel
        {
            get
            {
                if ((_Personnel == null))
                {
                    _Personnel = base.CreateObjectSet<Personnel>("Personnel");
                }
                return _Personnel;
            }
        }
        private System.Data.Objects.ObjectSet<Users> _Users;
        public System.Data.Objects.ObjectSet<Users> Users
        {
            get
            {
                if ((_Users == null))
                {
                    _Users = base.CreateObjectSet<Users>("Users");
                }
                return _Users;
            }
        }
        private System.Data.Objects.ObjectSet<BookOutList> _BookOutList;
        public System.Data.Objects.ObjectSet<BookOutList> BookOutList
        {
            get
            {
                if ((_BookOutList == null))
                {
                    _BookOutList = base.CreateObjectSet<BookOutList>("BookOutList");
                }
                return _BookOutList;
            }
        }
        public void AddToBookOut(BookOut bookOut)
        {
            base.AddObject("BookOut", bookOut);
        }
        public void AddToBookStore(BookStore bookStore)
        {
            base.AddObject("BookStore", bookStore);
        }
        public void AddToPersonnel(Personnel personnel)
        {
            base.AddObject("Personnel", personnel);
        }
        public void AddToUsers(Users users)
        {
            base.AddObject("Users", users);
        }
        public void AddToBookOutList(BookOutList bookOutList)
        {
            base.AddObject("BookOutList", bookOutList);
        }
    }

    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="TeachBookManagerModel", Name="BookOut")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class BookOut : global::System.Data.Objects.DataClasses.EntityObject
    {
        public static BookOut CreateBookOut(int id, int bookid, int counts, global::System.DateTime datetime, string stucla, string student, string signer, string note, int uid)
        {
            BookOut bookOut = new BookOut();
            bookOut.id = id;
            bookOut.bookid = bookid;
            bookOut.counts = counts;
            bookOut.datetime = datetime;
            bookOut.stucla = stucla;
            bookOut.student = student;
            bookOut.signer = signer;
            bookOut.note = note;
            bookOut.uid = uid;
            return bookOut;
        }
        private int _id;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    OnidChanging(value);
                    ReportPropertyChanging("id");
                    _id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                    OnidChanged();
                }
            }
        }
        #region Partial Methods
        partial void OnidChanging(int value);
        partial void OnidChanged();
        #endregion

        private int _bookid;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int bookid
        {
            get
            {
                return _bookid;
            }
            set
            {
                OnbookidChanging(value);
                ReportPropertyChanging("bookid");
                _bookid = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("bookid");
                OnbookidChanged();
            }
        }
        #region Partial Methods
        partial void OnbookidChanging(int value);
        partial void OnbookidChanged();
        #endregion

        private int _counts;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int counts
        {
            get
            {
                return _counts;
            }
            set
            {
                OncountsChanging(value);
                ReportPropertyChanging("counts");
                _counts = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("counts");
                OncountsChanged();
            }
        }
        #region Partial Methods
        partial void OncountsChanging(int value);
        partial void OncountsChanged();
        #endregion

        private global::System.DateTime _datetime;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime datetime
        {
            get
            {
                return _datetime;
            }
            set
            {
                OndatetimeChanging(value);
                ReportPropertyChanging("datetime");
                _datetime = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("datetime");
                OndatetimeChanged();
            }
        }
        #region Partial Methods
        partial void OndatetimeChanging(global::System.DateTime value);
        partial void OndatetimeChanged();
        #endregion

        private string _stucla;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string stucla
        {
            get
            {
                return _stucla;
            }
            set
            {
                OnstuclaChanging(value);
                ReportPropertyChanging("stucla");
                _stucla = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("stucla");
                OnstuclaChanged();
            }
        }
        #region Partial Methods
        partial void OnstuclaChanging(string value);
        partial void OnstuclaChanged();
        #endregion

        private string _student;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string student
        {
            get
            {
                return _student;
            }
            set
            {
                OnstudentChanging(value);
                ReportPropertyChanging("student");
                _student = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("student");
                OnstudentChanged();
            }
        }
        #region Partial Methods
        partial void OnstudentChanging(string value);
        partial void OnstudentChanged();
        #endregion

        private string _signer;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string signer
        {
            get
            {
                return _signer;
            }
            set
            {
                OnsignerChanging(value);
                ReportPropertyChanging("signer");
                _signer = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("signer");
                OnsignerChanged();
            }
        }
        #region Partial Methods
        partial void OnsignerChanging(string value);
        partial void OnsignerChanged();
        #endregion

        private string _note;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string note
        {
            get
            {
                return _note;
            }
            set
            {
                OnnoteChanging(value);
                ReportPropertyChanging("note");
                _note = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("note");
                OnnoteChanged();
            }
        }
        #region Partial Methods
        partial void OnnoteChanging(string value);
        partial void OnnoteChanged();
        #endregion

        private int _uid;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int uid
        {
            get
            {
                return _uid;
            }
            set
            {
                OnuidChanging(value);
                ReportPropertyChanging("uid");
                _uid = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("uid");
                OnuidChanged();
            }
        }
        #region Partial Methods
        partial void OnuidChanging(int value);
        partial void OnuidChanged();
        #endregion

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("TeachBookManagerModel", "FK_BookOut_BookStore", "BookStore")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public BookStore BookStore
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BookStore>("TeachBookManagerModel.FK_BookOut_BookStore", "BookStore").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BookStore>("TeachBookManagerModel.FK_BookOut_BookStore", "BookStore").Value = value;
            }
        }
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<BookStore> BookStoreReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BookStore>("TeachBookManagerModel.FK_BookOut_BookStore", "BookStore");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BookStore>("TeachBookManagerModel.FK_BookOut_BookStore", "BookStore", value);
                }
            }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("TeachBookManagerModel", "FK_BookOut_Users", "Users")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public Users Users
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Users>("TeachBookManagerModel.FK_BookOut_Users", "Users").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Users>("TeachBookManagerModel.FK_BookOut_Users", "Users").Value = value;
            }
        }
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Users> UsersReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Users>("TeachBookManagerModel.FK_BookOut_Users", "Users");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Users>("TeachBookManagerModel.FK_BookOut_Users", "Users", value);
                }
            }
        }
    }

    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="TeachBookManagerModel", Name="BookOutList")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class BookOutList : global::System.Data.Objects.DataClasses.EntityObject
    {
        public static BookOutList CreateBookOutList(string bookname, int id, int bookid, int counts, global::System.DateTime datetime, string stucla, string student, string signer, string note, int uid)
        {
            BookOutList bookOutList = new BookOutList();
            bookOutList.bookname = bookname;
            bookOutList.id = id;
            bookOutList.bookid = bookid;
            bookOutList.counts = counts;
            bookOutList.datetime = datetime;
            bookOutList.stucla = stucla;
            bookOutList.student = student;
            bookOutList.signer = signer;
            bookOutList.note = note;
            bookOutList.uid = uid;
            return bookOutList;
        }
        private string _bookname;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string bookname
        {
            get
            {
                return _bookname;
            }
            set
            {
                if (_bookname != value)
                {
                    OnbooknameChanging(value);
                    ReportPropertyChanging("bookname");
                    _bookname = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("bookname");
                    OnbooknameChanged();
                }
            }
        }
        #region Partial Methods
        partial void OnbooknameChanging(string value);
        partial void OnbooknameChanged();
        #endregion

        private int _id;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    OnidChanging(value);
                    ReportPropertyChanging("id");
                    _id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                    OnidChanged();
                }
            }
        }
        #region Partial Methods
        partial void OnidChanging(int value);
        partial void OnidChanged();
        #endregion

        private int _bookid;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int bookid
        {
            get
            {
                return _bookid;
            }
            set
            {
                if (_bookid != value)
                {
                    OnbookidChanging(value);
                    ReportPropertyChanging("bookid");
                    _bookid = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("bookid");
                    OnbookidChanged();
                }
            }
        }
        #region Partial Methods
        partial void OnbookidChanging(int value);
        partial void OnbookidChanged();
        #endregion

        private int _counts;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int counts
        {
            get
            {
                return _counts;
            }
            set
            {
                if (_counts != value)
                {
                    OncountsChanging(value);
                    ReportPropertyChanging("counts");
                    _counts = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("counts");
                    OncountsChanged();
                }
            }
        }
        #region Partial Methods
        partial void OncountsChanging(int value);
        partial void OncountsChanged();
        #endregion

        private global::System.DateTime _datetime;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime datetime
        {
            get
            {
                return _datetime;
            }
            set
            {
                if (_datetime != value)
                {
                    OndatetimeChanging(value);
                    ReportPropertyChanging("datetime");
                    _datetime = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("datetime");
                    OndatetimeChanged();
                }
            }
        }
        #region Partial Methods
        partial void OndatetimeChanging(global::System.DateTime value);
        partial void OndatetimeChanged();
        #endregion

        private string _stucla;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string stucla
        {
            get
            {
                return _stucla;
            }
            set
            {
                if (_stucla != value)
                {
                    OnstuclaChanging(value);
                    ReportPropertyChanging("stucla");
                    _stucla = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("stucla");
                    OnstuclaChanged();
                }
            }
        }
        #region Partial Methods
        partial void OnstuclaChanging(string value);
        partial void OnstuclaChanged();
        #endregion

        private string _student;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string student
        {
            get
            {
                return _student;
            }
            set
            {
                if (_student != value)
                {
                    OnstudentChanging(value);
                    ReportPropertyChanging("student");
                    _student = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("student");
                    OnstudentChanged();
                }
            }
        }
        #region Partial Methods
        partial void OnstudentChanging(string value);
        partial void OnstudentChanged();
        #endregion

        private string _signer;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string signer
        {
            get
            {
                return _signer;
            }
            set
            {
                if (_signer != value)
                {
                    OnsignerChanging(value);
                    ReportPropertyChanging("signer");
                    _signer = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("signer");
                    OnsignerChanged();
                }
            }
        }
        #region Partial Methods
        partial void OnsignerChanging(string value);
        partial void OnsignerChanged();
        #endregion

        private string _note;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string note
        {
            get
            {
                return _note;
            }
            set
            {
                if (_note != value)
                {
                    OnnoteChanging(value);
                    ReportPropertyChanging("note");
                    _note = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("note");
                    OnnoteChanged();
                }
            }
        }
        #region Partial Methods
        partial void OnnoteChanging(string value);
        partial void OnnoteChanged();
        #endregion

        private int _uid;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int uid
        {
            get
            {
                return _uid;
            }
            set
            {
                if (_uid != value)
                {
                    OnuidChanging(value);
                    ReportPropertyChanging("uid");
                    _uid = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("uid");
                    OnuidChanged();
                }
            }
        }
        #region Partial Methods
        partial void OnuidChanging(int value);
        partial void OnuidChanged();
        #endregion

    }

    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="TeachBookManagerModel", Name="BookStore")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class BookStore : global::System.Data.Objects.DataClasses.EntityObject
    {
        public static BookStore CreateBookStore(int id, string bookname, int sortid, int counts, int outs, global::System.DateTime datetime, string signer, int uid, string sender, string copyright, string note)
        {
            BookStore bookStore = new BookStore();
            bookStore.id = id;
            bookStore.bookname = bookname;
            bookStore.sortid = sortid;
            bookStore.counts = counts;
            bookStore.outs = outs;
            bookStore.datetime = datetime;
            bookStore.signer = signer;
            bookStore.uid = uid;
            bookStore.sender = sender;
            bookStore.copyright = copyright;
            bookStore.note = note;
            return bookStore;
        }
        private int _id;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    OnidChanging(value);
                    ReportPropertyChanging("id");
                    _id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                    OnidChanged();
                }
            }
        }
        #region Partial Methods
        partial void OnidChanging(int value);
        partial void OnidChanged();
        #endregion

        private string _bookname;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string bookname
        {
            get
            {
                return _bookname;
            }
            set
            {
                OnbooknameChanging(value);
                ReportPropertyChanging("bookname");
                _bookname = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("bookname");
                OnbooknameChanged();
            }
        }
        #region Partial Methods
        partial void OnbooknameChanging(string value);
        partial void OnbooknameChanged();
        #endregion

        private int _sortid;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int sortid
        {
            get
            {
                return _sortid;
            }
            set
            {
                OnsortidChanging(value);
                ReportPropertyChanging("sortid");
                _sortid = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("sortid");
                OnsortidChanged();
            }
        }
        #region Partial Methods
        partial void OnsortidChanging(int value);
        partial void OnsortidChanged();
        #endregion

        private int _counts;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int counts
        {
            get
            {
                return _counts;
            }
            set
            {
                OncountsChanging(value);
                ReportPropertyChanging("counts");
                _counts = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("counts");
                OncountsChanged();
            }
        }
        #region Partial Methods
        partial void OncountsChanging(int value);
        partial void OncountsChanged();
        #endregion

        private int _outs;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int outs
        {
            get
            {
                return _outs;
            }
            set
            {
                OnoutsChanging(value);
                ReportPropertyChanging("outs");
                _outs = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("outs");
                OnoutsChanged();
            }
        }
        #region Partial Methods
        partial void OnoutsChanging(int value);
        partial void OnoutsChanged();
        #endregion

        private global::System.DateTime _datetime;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime datetime
        {
            get
            {
                return _datetime;
            }
            set
            {
                OndatetimeChanging(value);
                ReportPropertyChanging("datetime");
                _datetime = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("datetime");
                OndatetimeChanged();
            }
        }
        #region Partial Methods
        partial void OndatetimeChanging(global::System.DateTime value);
        partial void OndatetimeChanged();
        #endregion

        private string _signer;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string signer
        {
            get
            {
                return _signer;
            }
            set
            {
                OnsignerChanging(value);
                ReportPropertyChanging("signer");
                _signer = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("signer");
                OnsignerChanged();
            }
        }
        #region Partial Methods
        partial void OnsignerChanging(string value);
        partial void OnsignerChanged();
        #endregion

        private int _uid;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int uid
        {
            get
            {
                return _uid;
            }
            set
            {
                OnuidChanging(value);
                ReportPropertyChanging("uid");
                _uid = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("uid");
                OnuidChanged();
            }
        }
        #region Partial Methods
        partial void OnuidChanging(int value);
        partial void OnuidChanged();
        #endregion

        private string _sender;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string sender
        {
            get
            {
                return _sender;
            }
            set
            {
                OnsenderChanging(value);
                ReportPropertyChanging("sender");
                _sender = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("sender");
                OnsenderChanged();
            }
        }
        #region Partial Methods
        partial void OnsenderChanging(string value);
        partial void OnsenderChanged();
        #endregion

        private string _copyright;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string copyright
        {
            get
            {
                return _copyright;
            }
            set
            {
                OncopyrightChanging(value);
                ReportPropertyChanging("copyright");
                _copyright = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("copyright");
                OncopyrightChanged();
            }
        }
        #region Partial Methods
        partial void OncopyrightChanging(string value);
        partial void OncopyrightChanged();
        #endregion

        private string _note;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string note
        {
            get
            {
                return _note;
            }
            set
            {
                OnnoteChanging(value);
                ReportPropertyChanging("note");
                _note = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("note");
                OnnoteChanged();
            }
        }
        #region Partial Methods
        partial void OnnoteChanging(string value);
        partial void OnnoteChanged();
        #endregion

        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("TeachBookManagerModel", "FK_BookOut_BookStore", "BookOut")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::System.Data.Objects.DataClasses.EntityCollection<BookOut> BookOut
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BookOut>("TeachBookManagerModel.FK_BookOut_BookStore", "BookOut");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BookOut>("TeachBookManagerModel.FK_BookOut_BookStore", "BookOut", value);
                }
            }
        }
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("TeachBookManagerModel", "FK_BookStore_Users", "Users")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public Users Users
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Users>("TeachBookManagerModel.FK_BookStore_Users", "Users").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Users>("TeachBookManagerModel.FK_BookStore_Users", "Users").Value = value;
            }
        }
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Users> UsersReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Users>("TeachBookManagerModel.FK_BookStore_Users", "Users");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Users>("TeachBookManagerModel.FK_BookStore_Users", "Users", value);
                }
            }
        }
    }

    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="TeachBookManagerModel", Name="Personnel")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class Personnel : global::System.Data.Objects.DataClasses.EntityObject
    {
        public static Personnel CreatePersonnel(int id, string group, string name, string card, string signer, string note)
        {
            Personnel personnel = new Personnel();
            personnel.id = id;
            personnel.group = group;
            personnel.name = name;
            personnel.card = card;
            personnel.signer = signer;
            personnel.note = note;
            return personnel;
        }
        private int _id;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    OnidChanging(value);
                    ReportPropertyChanging("id");
                    _id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                    OnidChanged();
                }
            }
        }
        #region Partial Methods
        partial void OnidChanging(int value);
        partial void OnidChanged();
        #endregion

        private string _group;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string group
        {
            get
            {
                return _group;
            }
            set
            {
                OngroupChanging(value);
                ReportPropertyChanging("group");
                _group = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("group");
                OngroupChanged();
            }
        }
        #region Partial Methods
        partial void OngroupChanging(string value);
        partial void OngroupChanged();
        #endregion

        private string _name;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string name
        {
            get
            {
                return _name;
            }
            set
            {
                OnnameChanging(value);
                ReportPropertyChanging("name");
                _name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("name");
                OnnameChanged();
            }
        }
        #region Partial Methods
        partial void OnnameChanging(string value);
        partial void OnnameChanged();
        #endregion

        private string _card;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string card
        {
            get
            {
                return _card;
            }
            set
            {
                OncardChanging(value);
                ReportPropertyChanging("card");
                _card = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("card");
                OncardChanged();
            }
        }
        #region Partial Methods
        partial void OncardChanging(string value);
        partial void OncardChanged();
        #endregion

        private string _signer;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string signer
        {
            get
            {
                return _signer;
            }
            set
            {
                OnsignerChanging(value);
                ReportPropertyChanging("signer");
                _signer = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("signer");
                OnsignerChanged();
            }
        }
        #region Partial Methods
        partial void OnsignerChanging(string value);
        partial void OnsignerChanged();
        #endregion

        private string _note;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string note
        {
            get
            {
                return _note;
            }
            set
            {
                OnnoteChanging(value);
                ReportPropertyChanging("note");
                _note = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("note");
                OnnoteChanged();
            }
        }
        #region Partial Methods
        partial void OnnoteChanging(string value);
        partial void OnnoteChanged();
        #endregion

    }

    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="TeachBookManagerModel", Name="Users")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class Users : global::System.Data.Objects.DataClasses.EntityObject
    {
        public static Users CreateUsers(int id, string username, string password)
        {
            Users users = new Users();
            users.id = id;
            users.username = username;
            users.password = password;
            return users;
        }
        private int _id;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    OnidChanging(value);
                    ReportPropertyChanging("id");
                    _id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                    OnidChanged();
                }
            }
        }
        #region Partial Methods
        partial void OnidChanging(int value);
        partial void OnidChanged();
        #endregion

        private string _username;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string username
        {
            get
            {
                return _username;
            }
            set
            {
                OnusernameChanging(value);
                ReportPropertyChanging("username");
                _username = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("username");
                OnusernameChanged();
            }
        }
        #region Partial Methods
        partial void OnusernameChanging(string value);
        partial void OnusernameChanged();
        #endregion

        private string _password;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string password
        {
            get
            {
                return _password;
            }
            set
            {
                OnpasswordChanging(value);
                ReportPropertyChanging("password");
                _password = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("password");
                OnpasswordChanged();
            }
        }
        #region Partial Methods
        partial void OnpasswordChanging(string value);
        partial void OnpasswordChanged();
        #endregion

        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("TeachBookManagerModel", "FK_BookOut_Users", "BookOut")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::System.Data.Objects.DataClasses.EntityCollection<BookOut> BookOut
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BookOut>("TeachBookManagerModel.FK_BookOut_Users", "BookOut");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BookOut>("TeachBookManagerModel.FK_BookOut_Users", "BookOut", value);
                }
            }
        }
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("TeachBookManagerModel", "FK_BookStore_Users", "BookStore")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::System.Data.Objects.DataClasses.EntityCollection<BookStore> BookStore
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BookStore>("TeachBookManagerModel.FK_BookStore_Users", "BookStore");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BookStore>("TeachBookManagerModel.FK_BookStore_Users", "BookStore", value);
                }
            }
        }
    }
}
