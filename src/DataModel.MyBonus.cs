/*
 * Maps five database tables to C# classes for LINQ to SQL and supplies a context that reaches them
 * through a provider chosen in configuration. The context builds its connection from a named
 * configuration entry. One static AttributeMappingSource turns the Table and Column attributes on
 * the entity classes into the mapping that every context instance uses. Queries start from the
 * context's table properties, and tracked edits reach the database only when the caller runs
 * SubmitChanges on that same context. Three entity classes raise PropertyChanging before each real
 * change and PropertyChanged after it, so the context can record original values; the other two
 * have no key and no events.
 */
namespace ElviZo {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	/// <summary>
	/// The module's own tables. The parameterless constructor opens the connection string
	/// "MyBonus" of App.config through the ADO.NET provider that its providerName names.
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="dbo")]
	public partial class MyBonusDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Static, so one mapping source is shared by every MyBonusDataContext; the model it reads
		/// from the Table and Column attributes is reused rather than rebuilt for each new context.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		/// <summary>
		/// Calls OpenConnection first and hands the unopened connection to DataContext, which opens
		/// it when a query or SubmitChanges needs the database. A missing configuration entry or an
		/// unknown provider therefore surfaces as an exception thrown from this constructor.
		/// </summary>
		public MyBonusDataContext() : 
				base(OpenConnection("MyBonus"), mappingSource)
		{
		}
		
		/// <summary>
		/// Creates the connection and sets its connection string but never calls Open. If the
		/// configuration has no entry under name, setting is null and the next line throws
		/// NullReferenceException. If the entry's providerName is not a registered provider,
		/// GetFactory throws ArgumentException.
		/// </summary>
		private static IDbConnection OpenConnection(string name)
		{
			var setting = global::System.Configuration.ConfigurationManager.ConnectionStrings[name];
			// GetFactory looks the provider up by its invariant name, so the concrete connection
			// type comes from whichever provider the configuration entry names.
			var connection = global::System.Data.Common.DbProviderFactories.GetFactory(setting.ProviderName).CreateConnection();
			// Assigned here because nothing later in this class sets it; DataContext opens the
			// connection with exactly the string the configuration entry holds.
			connection.ConnectionString = setting.ConnectionString;
			return connection;
		}
		
		/// <summary>
		/// Each table property calls GetTable for its entity type on this context. The result is a
		/// query source, and nothing is read until a query over it is enumerated; inserts and
		/// deletes queued on it go to the database at SubmitChanges.
		/// </summary>
		public System.Data.Linq.Table<MBTransaction> MBTransactions
		{
			get
			{
				return this.GetTable<MBTransaction>();
			}
		}
		
		public System.Data.Linq.Table<MBTransactionDetail> MBTransactionDetails
		{
			get
			{
				return this.GetTable<MBTransactionDetail>();
			}
		}
		
		public System.Data.Linq.Table<MBConfiguration> MBConfigurations
		{
			get
			{
				return this.GetTable<MBConfiguration>();
			}
		}
		
		/// <summary>
		/// DuplicateLoyaltyCard has no primary key column, so this table serves queries only; LINQ
		/// to SQL rejects insert, update or delete through it because the entity has no identity.
		/// </summary>
		public System.Data.Linq.Table<DuplicateLoyaltyCard> DuplicateLoyaltyCards
		{
			get
			{
				return this.GetTable<DuplicateLoyaltyCard>();
			}
		}
		
		/// <summary>
		/// RegionLookup likewise has no key, so rows read here can't be written back through this
		/// context.
		/// </summary>
		public System.Data.Linq.Table<RegionLookup> RegionLookups
		{
			get
			{
				return this.GetTable<RegionLookup>();
			}
		}
	}
	
	/// <summary>
	/// Every string column in this row is NOT NULL, while a new instance starts with every string
	/// null. Each of them must therefore be assigned before InsertOnSubmit and SubmitChanges, or
	/// the database rejects the row.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MBTransactions")]
	public class MBTransaction : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every PropertyChanging call. The change tracker only needs to know that the
		/// object is about to change, so the property name is left empty, and one instance avoids
		/// an allocation on each setter call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _CustomerNumber;
		
		private string _InvoiceNumber;
		
		private System.DateTime _TransactionDate;
		
		private double _Amount;
		
		private string _Attendant;
		
		private string _AuthKey;
		
		private string _CardNumber;
		
		private string _Language;
		
		private System.DateTime _ReceiptDate;
		
		private string _ReceiptNumber;
		
		private int _SequenceNumber;
		
		private string _TerminalID;
		
		private string _TransactionType;
		
		private string _Response0;
		
		private string _Response1;
		
		private bool _Invoiced;
		
		private string _RedemptionInvoiceNumber;
		
		private System.Nullable<System.DateTime> _InvoicedDate;
		
		private double _TotalPointsEarned;
		
		private double _TotalCurrencyEarned;
		
		private string _CommunityID;
		
		public MBTransaction()
		{
		}
		
		/// <summary>
		/// ID comes from the database's identity column. It isn't sent on insert, and
		/// AutoSync.OnInsert reads the generated value back into this property once SubmitChanges
		/// inserts the row. Until then a new instance's ID is 0, so it can't yet be used to link
		/// other rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// Every setter in this class follows this pattern. Assigning the value a property
				// already holds raises no events, so the context doesn't count the row as changed
				// and SubmitChanges sends no update for it.
				if ((this._ID != value))
				{
					// Raised before the field changes so the tracker can copy the row's original
					// values first. If the assignment came first, the copy would already hold the
					// new value and SubmitChanges would miss the edit.
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerNumber", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string CustomerNumber
		{
			get
			{
				return this._CustomerNumber;
			}
			set
			{
				// String != compares the text rather than the references, so assigning an equal
				// string built elsewhere counts as no change.
				if ((this._CustomerNumber != value))
				{
					this.SendPropertyChanging();
					this._CustomerNumber = value;
					this.SendPropertyChanged("CustomerNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceNumber", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string InvoiceNumber
		{
			get
			{
				return this._InvoiceNumber;
			}
			set
			{
				if ((this._InvoiceNumber != value))
				{
					this.SendPropertyChanging();
					this._InvoiceNumber = value;
					this.SendPropertyChanged("InvoiceNumber");
				}
			}
		}
		
		/// <summary>
		/// A new instance holds DateTime.MinValue, the year 1, while SQL Server's datetime type
		/// starts at 1753. This property and ReceiptDate must therefore be set before inserting, or
		/// the insert fails.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransactionDate", DbType="DateTime NOT NULL")]
		public System.DateTime TransactionDate
		{
			get
			{
				return this._TransactionDate;
			}
			set
			{
				if ((this._TransactionDate != value))
				{
					this.SendPropertyChanging();
					this._TransactionDate = value;
					this.SendPropertyChanged("TransactionDate");
				}
			}
		}
		
		/// <summary>
		/// Stored as SQL float, a binary floating value, so decimal amounts are approximate. For
		/// example, 0.1 + 0.2 adds to 0.30000000000000004, and an exact equality test against a sum
		/// can fail.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Float NOT NULL")]
		public double Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				// Because NaN != NaN is true, assigning double.NaN raises both events even when
				// the field already holds NaN.
				if ((this._Amount != value))
				{
					this.SendPropertyChanging();
					this._Amount = value;
					this.SendPropertyChanged("Amount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Attendant", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Attendant
		{
			get
			{
				return this._Attendant;
			}
			set
			{
				if ((this._Attendant != value))
				{
					this.SendPropertyChanging();
					this._Attendant = value;
					this.SendPropertyChanged("Attendant");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AuthKey", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string AuthKey
		{
			get
			{
				return this._AuthKey;
			}
			set
			{
				if ((this._AuthKey != value))
				{
					this.SendPropertyChanging();
					this._AuthKey = value;
					this.SendPropertyChanged("AuthKey");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CardNumber", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string CardNumber
		{
			get
			{
				return this._CardNumber;
			}
			set
			{
				if ((this._CardNumber != value))
				{
					this.SendPropertyChanging();
					this._CardNumber = value;
					this.SendPropertyChanged("CardNumber");
				}
			}
		}
		
		/// <summary>
		/// The column lengths in DbType aren't checked when a property is set; a value that is too
		/// long fails only when SubmitChanges reaches the database. The limit here is 4 characters,
		/// so a value such as "en-GB", which has 5, is rejected.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Language", DbType="NVarChar(4) NOT NULL", CanBeNull=false)]
		public string Language
		{
			get
			{
				return this._Language;
			}
			set
			{
				if ((this._Language != value))
				{
					this.SendPropertyChanging();
					this._Language = value;
					this.SendPropertyChanged("Language");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReceiptDate", DbType="DateTime NOT NULL")]
		public System.DateTime ReceiptDate
		{
			get
			{
				return this._ReceiptDate;
			}
			set
			{
				if ((this._ReceiptDate != value))
				{
					this.SendPropertyChanging();
					this._ReceiptDate = value;
					this.SendPropertyChanged("ReceiptDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReceiptNumber", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string ReceiptNumber
		{
			get
			{
				return this._ReceiptNumber;
			}
			set
			{
				if ((this._ReceiptNumber != value))
				{
					this.SendPropertyChanging();
					this._ReceiptNumber = value;
					this.SendPropertyChanged("ReceiptNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SequenceNumber", DbType="Int NOT NULL")]
		public int SequenceNumber
		{
			get
			{
				return this._SequenceNumber;
			}
			set
			{
				if ((this._SequenceNumber != value))
				{
					this.SendPropertyChanging();
					this._SequenceNumber = value;
					this.SendPropertyChanged("SequenceNumber");
				}
			}
		}
		
		/// <summary>
		/// This column holds at most 10 characters, while MBConfiguration.TerminalID allows 50, so
		/// a terminal value that fits the configuration table can still be too long here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TerminalID", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string TerminalID
		{
			get
			{
				return this._TerminalID;
			}
			set
			{
				if ((this._TerminalID != value))
				{
					this.SendPropertyChanging();
					this._TerminalID = value;
					this.SendPropertyChanged("TerminalID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransactionType", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string TransactionType
		{
			get
			{
				return this._TransactionType;
			}
			set
			{
				if ((this._TransactionType != value))
				{
					this.SendPropertyChanging();
					this._TransactionType = value;
					this.SendPropertyChanged("TransactionType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Response0", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string Response0
		{
			get
			{
				return this._Response0;
			}
			set
			{
				if ((this._Response0 != value))
				{
					this.SendPropertyChanging();
					this._Response0 = value;
					this.SendPropertyChanged("Response0");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Response1", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string Response1
		{
			get
			{
				return this._Response1;
			}
			set
			{
				if ((this._Response1 != value))
				{
					this.SendPropertyChanging();
					this._Response1 = value;
					this.SendPropertyChanged("Response1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Invoiced", DbType="Bit NOT NULL")]
		public bool Invoiced
		{
			get
			{
				return this._Invoiced;
			}
			set
			{
				if ((this._Invoiced != value))
				{
					this.SendPropertyChanging();
					this._Invoiced = value;
					this.SendPropertyChanged("Invoiced");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL even though InvoicedDate beside it may be null, so a non-null value is needed
		/// here whatever Invoiced holds.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RedemptionInvoiceNumber", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string RedemptionInvoiceNumber
		{
			get
			{
				return this._RedemptionInvoiceNumber;
			}
			set
			{
				if ((this._RedemptionInvoiceNumber != value))
				{
					this.SendPropertyChanging();
					this._RedemptionInvoiceNumber = value;
					this.SendPropertyChanged("RedemptionInvoiceNumber");
				}
			}
		}
		
		/// <summary>
		/// The only nullable column in this class, and null is stored as NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoicedDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> InvoicedDate
		{
			get
			{
				return this._InvoicedDate;
			}
			set
			{
				// != on Nullable<DateTime> treats two nulls as equal and a null against a date as
				// different, so clearing a value that is already null raises no events.
				if ((this._InvoicedDate != value))
				{
					this.SendPropertyChanging();
					this._InvoicedDate = value;
					this.SendPropertyChanged("InvoicedDate");
				}
			}
		}
		
		/// <summary>
		/// Both totals are stored columns. Nothing in this class recomputes them from
		/// MBTransactionDetail rows, so code that changes detail lines has to update these as well
		/// if the two must agree.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalPointsEarned", DbType="Float NOT NULL")]
		public double TotalPointsEarned
		{
			get
			{
				return this._TotalPointsEarned;
			}
			set
			{
				if ((this._TotalPointsEarned != value))
				{
					this.SendPropertyChanging();
					this._TotalPointsEarned = value;
					this.SendPropertyChanged("TotalPointsEarned");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalCurrencyEarned", DbType="Float NOT NULL")]
		public double TotalCurrencyEarned
		{
			get
			{
				return this._TotalCurrencyEarned;
			}
			set
			{
				if ((this._TotalCurrencyEarned != value))
				{
					this.SendPropertyChanging();
					this._TotalCurrencyEarned = value;
					this.SendPropertyChanged("TotalCurrencyEarned");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommunityID", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string CommunityID
		{
			get
			{
				return this._CommunityID;
			}
			set
			{
				if ((this._CommunityID != value))
				{
					this.SendPropertyChanging();
					this._CommunityID = value;
					this.SendPropertyChanged("CommunityID");
				}
			}
		}
		
		/// <summary>
		/// Handlers on these two events are how an attached context learns of changes; with no
		/// handler attached, the setters only store the value.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual. An override that skips this base version stops the context from hearing about
		/// changes, so edits to loaded rows would no longer reach SubmitChanges.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike PropertyChanging, this builds new arguments on each call because they carry the
		/// property's name, which data-bound controls use to refresh just that value.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// A row with no key and no change events, and its setters just store values. Edits to a loaded
	/// instance therefore stay in memory and are never written back through the context.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DuplicateLoyaltyCards")]
	public class DuplicateLoyaltyCard
	{
		
		/// <summary>
		/// Every column here except CustID is nullable, so a query can return null in any of these
		/// strings; callers that format or compare them must allow for that.
		/// </summary>
		private string _PINQuestion;
		
		private string _CustomerNumber;
		
		private string _CustomerName;
		
		private string _IdCoNo;
		
		private string _TelCellNumber;
		
		private string _EmailAddress;
		
		private string _AddressCode;
		
		private int _CustID;
		
		public DuplicateLoyaltyCard()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PINQuestion", DbType="NVarChar(MAX)")]
		public string PINQuestion
		{
			get
			{
				return this._PINQuestion;
			}
			set
			{
				if ((this._PINQuestion != value))
				{
					this._PINQuestion = value;
				}
			}
		}
		
		/// <summary>
		/// This column holds up to 20 characters, while MBTransaction.CustomerNumber allows 50, so
		/// a customer number that fits there can be too long to store here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerNumber", DbType="NVarChar(20)")]
		public string CustomerNumber
		{
			get
			{
				return this._CustomerNumber;
			}
			set
			{
				if ((this._CustomerNumber != value))
				{
					this._CustomerNumber = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerName", DbType="NVarChar(100)")]
		public string CustomerName
		{
			get
			{
				return this._CustomerName;
			}
			set
			{
				if ((this._CustomerName != value))
				{
					this._CustomerName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdCoNo", DbType="NVarChar(30)")]
		public string IdCoNo
		{
			get
			{
				return this._IdCoNo;
			}
			set
			{
				if ((this._IdCoNo != value))
				{
					this._IdCoNo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TelCellNumber", DbType="NVarChar(20)")]
		public string TelCellNumber
		{
			get
			{
				return this._TelCellNumber;
			}
			set
			{
				if ((this._TelCellNumber != value))
				{
					this._TelCellNumber = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmailAddress", DbType="NVarChar(100)")]
		public string EmailAddress
		{
			get
			{
				return this._EmailAddress;
			}
			set
			{
				if ((this._EmailAddress != value))
				{
					this._EmailAddress = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddressCode", DbType="NVarChar(30)")]
		public string AddressCode
		{
			get
			{
				return this._AddressCode;
			}
			set
			{
				if ((this._AddressCode != value))
				{
					this._AddressCode = value;
				}
			}
		}
		
		/// <summary>
		/// An identity column whose value the database generates, but it isn't marked as the
		/// primary key, so it gives the entity no identity in the context. AutoSync.Always would
		/// re-read it after an insert or update, and this keyless table gets neither through the
		/// context.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustID", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int CustID
		{
			get
			{
				return this._CustID;
			}
			set
			{
				if ((this._CustID != value))
				{
					this._CustID = value;
				}
			}
		}
	}

	/// <summary>
	/// The ID key is generated by the database, so nothing in the mapping limits this table to a
	/// single row.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MBConfiguration")]
	public class MBConfiguration : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _PartnerID;
		
		private string _TerminalID;
		
		private string _ProductClassID;
		
		private string _AuthKStart;
		
		private string _AuthKEnd;
		
		private bool _AutomateLoyaltyPoints;
		
		private string _RedemptionDebtorsNumber;
		
		private string _RedemptionDebtorsName;
		
		/// <summary>
		/// No range is enforced here. A new instance saved without being set stores 0 in this
		/// column and false in both bit columns.
		/// </summary>
		private double _PercEarn;
		
		private bool _AllowSMS;
		
		private string _ApiId;
		
		public MBConfiguration()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PartnerID", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string PartnerID
		{
			get
			{
				return this._PartnerID;
			}
			set
			{
				if ((this._PartnerID != value))
				{
					this.SendPropertyChanging();
					this._PartnerID = value;
					this.SendPropertyChanged("PartnerID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TerminalID", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string TerminalID
		{
			get
			{
				return this._TerminalID;
			}
			set
			{
				if ((this._TerminalID != value))
				{
					this.SendPropertyChanging();
					this._TerminalID = value;
					this.SendPropertyChanged("TerminalID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductClassID", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string ProductClassID
		{
			get
			{
				return this._ProductClassID;
			}
			set
			{
				if ((this._ProductClassID != value))
				{
					this.SendPropertyChanging();
					this._ProductClassID = value;
					this.SendPropertyChanged("ProductClassID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AuthKStart", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string AuthKStart
		{
			get
			{
				return this._AuthKStart;
			}
			set
			{
				if ((this._AuthKStart != value))
				{
					this.SendPropertyChanging();
					this._AuthKStart = value;
					this.SendPropertyChanged("AuthKStart");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AuthKEnd", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string AuthKEnd
		{
			get
			{
				return this._AuthKEnd;
			}
			set
			{
				if ((this._AuthKEnd != value))
				{
					this.SendPropertyChanging();
					this._AuthKEnd = value;
					this.SendPropertyChanged("AuthKEnd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutomateLoyaltyPoints", DbType="Bit NOT NULL")]
		public bool AutomateLoyaltyPoints
		{
			get
			{
				return this._AutomateLoyaltyPoints;
			}
			set
			{
				if ((this._AutomateLoyaltyPoints != value))
				{
					this.SendPropertyChanging();
					this._AutomateLoyaltyPoints = value;
					this.SendPropertyChanged("AutomateLoyaltyPoints");
				}
			}
		}
		
		/// <summary>
		/// This column and RedemptionDebtorsName are the only nullable columns in this class, so
		/// they can come back null while every other string column is NOT NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RedemptionDebtorsNumber", DbType="NVarChar(50)")]
		public string RedemptionDebtorsNumber
		{
			get
			{
				return this._RedemptionDebtorsNumber;
			}
			set
			{
				if ((this._RedemptionDebtorsNumber != value))
				{
					this.SendPropertyChanging();
					this._RedemptionDebtorsNumber = value;
					this.SendPropertyChanged("RedemptionDebtorsNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RedemptionDebtorsName", DbType="NVarChar(MAX)")]
		public string RedemptionDebtorsName
		{
			get
			{
				return this._RedemptionDebtorsName;
			}
			set
			{
				if ((this._RedemptionDebtorsName != value))
				{
					this.SendPropertyChanging();
					this._RedemptionDebtorsName = value;
					this.SendPropertyChanged("RedemptionDebtorsName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PercEarn", DbType="Float NOT NULL")]
		public double PercEarn
		{
			get
			{
				return this._PercEarn;
			}
			set
			{
				if ((this._PercEarn != value))
				{
					this.SendPropertyChanging();
					this._PercEarn = value;
					this.SendPropertyChanged("PercEarn");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowSMS", DbType="Bit NOT NULL")]
		public bool AllowSMS
		{
			get
			{
				return this._AllowSMS;
			}
			set
			{
				if ((this._AllowSMS != value))
				{
					this.SendPropertyChanging();
					this._AllowSMS = value;
					this.SendPropertyChanged("AllowSMS");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) NOT NULL has no length limit, but a new instance must still have ApiId set
		/// before it is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApiId", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string ApiId
		{
			get
			{
				return this._ApiId;
			}
			set
			{
				if ((this._ApiId != value))
				{
					this.SendPropertyChanging();
					this._ApiId = value;
					this.SendPropertyChanged("ApiId");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Maps one line of dbo.MBTransactionDetail. A line belongs to its MBTransaction only through
	/// InvoiceNumber; Amount is in cents.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MBTransactionDetail")]
	public class MBTransactionDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		/// <summary>
		/// No association to MBTransaction is mapped, so the context has no navigation property or
		/// cascade. Joins have to be written by hand, and deleting a transaction through the
		/// context doesn't delete these lines.
		/// </summary>
		private string _InvoiceNumber;
		
		/// <summary>
		/// Nothing in the mapping makes InvoiceNumber plus LineNumber unique, so two lines with the
		/// same pair can both be inserted unless the database forbids it.
		/// </summary>
		private int _LineNumber;
		
		/// <summary>
		/// An int, whereas MBTransaction.Amount is a double, so comparing a transaction with the
		/// total of its lines needs an explicit conversion; the int range ends at 2,147,483,647.
		/// </summary>
		private int _Amount;
		
		private string _Description;
		
		private string _ProductClass;
		
		private string _ProductCode;
		
		private int _Quantity;
		
		/// <summary>
		/// PointsEarned and CurrencyValue are doubles like the totals in MBTransaction, so a sum of
		/// lines may differ from a stored total in the last binary digits.
		/// </summary>
		private double _PointsEarned;
		
		private double _CurrencyValue;
		
		public MBTransactionDetail()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceNumber", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string InvoiceNumber
		{
			get
			{
				return this._InvoiceNumber;
			}
			set
			{
				if ((this._InvoiceNumber != value))
				{
					this.SendPropertyChanging();
					this._InvoiceNumber = value;
					this.SendPropertyChanged("InvoiceNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LineNumber", DbType="Int NOT NULL")]
		public int LineNumber
		{
			get
			{
				return this._LineNumber;
			}
			set
			{
				if ((this._LineNumber != value))
				{
					this.SendPropertyChanging();
					this._LineNumber = value;
					this.SendPropertyChanged("LineNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Int NOT NULL")]
		public int Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				if ((this._Amount != value))
				{
					this.SendPropertyChanging();
					this._Amount = value;
					this.SendPropertyChanged("Amount");
				}
			}
		}
		
		/// <summary>
		/// Description, ProductClass and ProductCode are the only nullable columns here, so a line
		/// can be inserted without them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(MAX)")]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductClass", DbType="NVarChar(50)")]
		public string ProductClass
		{
			get
			{
				return this._ProductClass;
			}
			set
			{
				if ((this._ProductClass != value))
				{
					this.SendPropertyChanging();
					this._ProductClass = value;
					this.SendPropertyChanged("ProductClass");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductCode", DbType="NVarChar(50)")]
		public string ProductCode
		{
			get
			{
				return this._ProductCode;
			}
			set
			{
				if ((this._ProductCode != value))
				{
					this.SendPropertyChanging();
					this._ProductCode = value;
					this.SendPropertyChanged("ProductCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quantity", DbType="Int NOT NULL")]
		public int Quantity
		{
			get
			{
				return this._Quantity;
			}
			set
			{
				if ((this._Quantity != value))
				{
					this.SendPropertyChanging();
					this._Quantity = value;
					this.SendPropertyChanged("Quantity");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PointsEarned", DbType="Float NOT NULL")]
		public double PointsEarned
		{
			get
			{
				return this._PointsEarned;
			}
			set
			{
				if ((this._PointsEarned != value))
				{
					this.SendPropertyChanging();
					this._PointsEarned = value;
					this.SendPropertyChanged("PointsEarned");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyValue", DbType="Float NOT NULL")]
		public double CurrencyValue
		{
			get
			{
				return this._CurrencyValue;
			}
			set
			{
				if ((this._CurrencyValue != value))
				{
					this.SendPropertyChanging();
					this._CurrencyValue = value;
					this.SendPropertyChanged("CurrencyValue");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Read shape of dbo.RegionLookup: one row per postal place with its province, district and town.
	/// Only queried, so it has no primary key and no change events.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RegionLookup")]
	public class RegionLookup
	{
		
		/// <summary>
		/// Every column is a nullable NVarChar(100), codes included, so codes compare as text: "07"
		/// and "7" are different values, and any column can be null.
		/// </summary>
		private string _PROVCODE;
		
		private string _PROVNAME;
		
		private string _DISTCODE;
		
		private string _TOWNCODE;
		
		private string _TOWNNAME;
		
		private string _PLACECODE;
		
		private string _PLACENAME;
		
		private string _BOXCODE;
		
		public RegionLookup()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PROVCODE", DbType="NVarChar(100)")]
		public string PROVCODE
		{
			get
			{
				return this._PROVCODE;
			}
			set
			{
				if ((this._PROVCODE != value))
				{
					this._PROVCODE = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PROVNAME", DbType="NVarChar(100)")]
		public string PROVNAME
		{
			get
			{
				return this._PROVNAME;
			}
			set
			{
				if ((this._PROVNAME != value))
				{
					this._PROVNAME = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DISTCODE", DbType="NVarChar(100)")]
		public string DISTCODE
		{
			get
			{
				return this._DISTCODE;
			}
			set
			{
				if ((this._DISTCODE != value))
				{
					this._DISTCODE = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TOWNCODE", DbType="NVarChar(100)")]
		public string TOWNCODE
		{
			get
			{
				return this._TOWNCODE;
			}
			set
			{
				if ((this._TOWNCODE != value))
				{
					this._TOWNCODE = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TOWNNAME", DbType="NVarChar(100)")]
		public string TOWNNAME
		{
			get
			{
				return this._TOWNNAME;
			}
			set
			{
				if ((this._TOWNNAME != value))
				{
					this._TOWNNAME = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PLACECODE", DbType="NVarChar(100)")]
		public string PLACECODE
		{
			get
			{
				return this._PLACECODE;
			}
			set
			{
				if ((this._PLACECODE != value))
				{
					this._PLACECODE = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PLACENAME", DbType="NVarChar(100)")]
		public string PLACENAME
		{
			get
			{
				return this._PLACENAME;
			}
			set
			{
				if ((this._PLACENAME != value))
				{
					this._PLACENAME = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BOXCODE", DbType="NVarChar(100)")]
		public string BOXCODE
		{
			get
			{
				return this._BOXCODE;
			}
			set
			{
				if ((this._BOXCODE != value))
				{
					this._BOXCODE = value;
				}
			}
		}
		
	}
}
