/*
 * A dialog that loads a loyalty member's statement for one community, shows that community's
 * points and rands balance, and previews a printable statement. On load it cleans the card number
 * and fetches the member's balance profiles into MPBalanceList. Get Statement picks a community
 * from the combo, calls the statement service, takes the matching balance from MPBalanceList, sums
 * the accrued and redeemed lines and binds the lines to the grid. Print reads the response and
 * totals left by Get Statement, so it must run after a successful Get Statement.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ElviZo.MemberProfileService;

namespace ElviZo
{
	public class frmMemberStatement : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Holds the message array returned by whichever service call ran last; the load, statement
		/// and profile calls all write here.
		/// </summary>
		private string[] Response;
		private string[] ResponseB;

		private DevExpress.XtraEditors.PanelControl panelControl1;

		private DevExpress.XtraEditors.SimpleButton btnPrint;

		public DevExpress.XtraEditors.SimpleButton btnCloseInvForm;

		/// <summary>
		/// The caller must set this before the form loads, because Load cleans it and every later
		/// request and the printout use the cleaned value.
		/// </summary>
		public string LoyaltyCardNumber = "";

		public string CustomerName = "";

		private DevExpress.XtraEditors.PanelControl panelControl2;

		private DevExpress.XtraEditors.SimpleButton btnGetStatement;

		private DevExpress.XtraGrid.GridControl gridControl1;

		private BindingSource bsMemberStatement;

		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

		private MemberStatementRetrieve MStatementRetrieve = new  MemberStatementRetrieve();

		private MemberCommObject MCO = new  MemberCommObject();

		private MemberStatementRetrieve MSRReq = new MemberStatementRetrieve();

		private MemberStatementRetrieveResponse MSRR = new MemberStatementRetrieveResponse();

		private MemberStatementRetrieveResponse MPResp = new MemberStatementRetrieveResponse();

		/// <summary>
		/// Starts as WMAN to match the combo's default text, "Wildman", and keeps its last value
		/// when the combo text matches no case.
		/// </summary>
		public clsLoadTransaction.Community Comm = clsLoadTransaction.Community.WMAN;

		private GridColumn collabel;

		private GridColumn colloadDate;

		private GridColumn colloadDateSpecified;

		private GridColumn coltierPoints;

		private GridColumn coltierPointsSpecified;

		private GridColumn coltransactionDate;

		private GridColumn coltransactionDateSpecified;

		private GridColumn coltransactionPoints;

		private GridColumn coltransactionPointsSpecified;

		private DevExpress.XtraEditors.LabelControl labelControl10;

		private DevExpress.XtraEditors.TextEdit txtRandsBalance;

		private DevExpress.XtraEditors.LabelControl labelControl11;

		private DevExpress.XtraEditors.TextEdit txtPointsBalance;

		private DevExpress.XtraEditors.LabelControl labelControl16;

		private DevExpress.XtraEditors.ComboBoxEdit cmbMemberType;

		private MemberProfileListCommunity MProfileList = new MemberProfileListCommunity();

		private MemberProfileListCommunityResponse MPCResp = new MemberProfileListCommunityResponse();

		private List<clsClientRegistration.MemberProfile> MPBalanceList = new List<clsClientRegistration.MemberProfile>();

		private clsClientRegistration.MemberProfile MPBalance = new clsClientRegistration.MemberProfile();

		/// <summary>
		/// Totals are kept in fields because Get Statement computes them and Print reads them
		/// later; a run that returns no lines leaves the previous run's values in place.
		/// </summary>
		private double TotalInvoiceP = 0.0;

		private double TotalAccPaymentsP = 0.0;

		private double TotalAcrrueP = 0.0;

		private double TotalRedeemedP = 0.0;

		private double TotalBalanceP = 0.0;

		private double TotalInvoiceR = 0.0;

		private double TotalAcrrueR = 0.0;

		private double TotalRedeemedR = 0.0;

		private double TotalAccPaymentsR = 0.0;

		private double TotalBalanceR = 0.0;

		private IContainer components = null;

		public frmMemberStatement()
		{
			InitializeComponent();
		}

		private void frmMemberStatement_Load(object sender, EventArgs e)
		{
			// Cleaning happens before the balance calls so that they, the statement request and
			// the printout all use the same number.
			this.LoyaltyCardNumber = MelvinixDataLib.General.CleanNumber(this.LoyaltyCardNumber);
			this.MPBalanceList = new List<clsClientRegistration.MemberProfile>();
			this.MPBalanceList = clsClientRegistration.BalanceEnquiryNew(this.LoyaltyCardNumber, out this.Response);
			this.MPBalanceList = clsClientRegistration.BalanceEnquiryNew(this.LoyaltyCardNumber, out this.ResponseB);
		}

		private void btnGetStatement_Click(object sender, EventArgs e)
		{
			// The text must match a case exactly; anything else leaves Comm unchanged, so the
			// previous community is queried again.
			switch (this.cmbMemberType.Text)
			{
				case "Wildman":
					this.Comm = clsLoadTransaction.Community.WMAN;
					break;
				case "MyBonus":
					this.Comm = clsLoadTransaction.Community.MYBO;
					break;
				case "AgriBonus":
					this.Comm = clsLoadTransaction.Community.AGRI;
					break;
			}
			try
			{
				StatementRequest srReq = new StatementRequest();
				this.MCO = new MemberCommObject()
				{
					membershipNumber = this.LoyaltyCardNumber
				};
				// With these flags the request asks for at most 1000 lines and sends no offset, so
				// only one page is fetched.
				srReq.limitSpecified = true;
				srReq.offsetSpecified = false;
				srReq.limit = 1000;
				MBConfiguration mbConfig = new MBConfiguration();
				mbConfig = UniqueID.GetMBConfig();
				// The unique ID comes from the membership number and the configured key bounds, so
				// it is rebuilt for each request.
				string uniqueId = UniqueID.GetUniqueIDAPIid(this.MCO.membershipNumber, mbConfig.AuthKStart, mbConfig.AuthKEnd);
				this.MCO.uniqueId = uniqueId;
				this.MCO.sessionId = "";
				this.MCO.userId = mbConfig.TerminalID;
				// The community and product IDs both take the enum name, for example "MYBO" when
				// MyBonus is selected.
				this.MCO.communityId = this.Comm.ToString();
				this.MCO.productId = this.Comm.ToString();
				this.MCO.apiId = mbConfig.ApiId;
				this.MStatementRetrieve = new MemberStatementRetrieve()
				{
					memberCommObject = this.MCO,
					memberStatementRequest = srReq
				};
				this.MPResp = new MemberStatementRetrieveResponse();
				this.Response = clsClientRegistration.RetrieveMemberStatement(this.MStatementRetrieve, out this.MPResp);
				// If the response has no memberStatementResponse, this line throws and the catch
				// shows the error, leaving the grid and totals as they were.
				if (this.MPResp.memberStatementResponse.statements != null)
				{
					this.MPBalance = new clsClientRegistration.MemberProfile();
					// The match is on the enum name. If no profile has that community, MPBalance
					// is null, the balance totals keep their previous values and a message is shown.
					this.MPBalance = (from x in this.MPBalanceList
						where x.communityId == this.Comm.ToString()
						select x).FirstOrDefault();
					// For lines with points of +100, -40 and 0, the redeemed list holds only the
					// -40 line, so TotalRedeemedP is -40 (it stays negative), TotalAcrrueP is 100
					// and the zero line counts in neither.
					List<MemberStatement> RandsRedeemed = (from x in this.MPResp.memberStatementResponse.statements
						where x.transactionPoints < 0.0
						select x).ToList();
					if (this.MPBalance != null)
					{
						this.TotalBalanceP = (double)this.MPBalance.availUnits;
						this.TotalBalanceR = (double)this.MPBalance.availRands;
					}
					else
					{
						MessageBox.Show("No balance was found for the selected member type.");
					}
					// Lines with points above zero count as accrued and lines below zero as
					// redeemed, in points and in their rand value, for the printout.
					this.TotalRedeemedP = (double)RandsRedeemed.Sum((MemberStatement x) => x.transactionPoints);
					this.TotalRedeemedR = RandsRedeemed.Sum((MemberStatement x) => x.actValue);
					List<MemberStatement> PointsAccrued = (from x in this.MPResp.memberStatementResponse.statements
						where x.transactionPoints > 0.0
						select x).ToList();
					this.TotalAcrrueP = (double)PointsAccrued.Sum((MemberStatement x) => x.transactionPoints);
					this.TotalAcrrueR = PointsAccrued.Sum((MemberStatement x) => x.actValue);
					// Points are shown rounded to whole numbers and rands to two decimals, so
					// 1234.6 points shows as "1,235" and 1234.5 rands as "1,234.50" under an
					// English culture.
					this.txtPointsBalance.Text = this.TotalBalanceP.ToString("N0");
					this.txtRandsBalance.Text = this.TotalBalanceR.ToString("N2");
					// Lines are ordered by transaction date, oldest first, the same order the
					// printout uses.
					this.bsMemberStatement.DataSource = from x in this.MPResp.memberStatementResponse.statements
						orderby x.transactionDate
						select x;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("The statement could not be retrieved: " + ex.Message);
			}
		}

		private void btnPrint_Click(object sender, EventArgs e)
		{
			// Printing is blocked until a statement with lines has been loaded, since the report
			// takes its rows and totals from that response.
			if (this.MPResp == null || this.MPResp.memberStatementResponse == null || this.MPResp.memberStatementResponse.statements == null)
			{
				MessageBox.Show("Get the statement before printing.");
				return;
			}
			MBConfiguration mbConfig = new MBConfiguration();
			mbConfig = UniqueID.GetMBConfig();
			ElviZo.Reports.rptMemStatement rpt = new ElviZo.Reports.rptMemStatement();
			// The report gets its own ordered query over the same lines, so its rows match the
			// grid's order.
			rpt.bsData.DataSource = from x in this.MPResp.memberStatementResponse.statements
				orderby x.transactionDate
				select x;
			rpt.bsMBConf.DataSource = mbConfig;
			// Each name must match a parameter defined on the report, or the lookup fails.
			rpt.Parameters["InvP"].Value = this.TotalInvoiceP;
			rpt.Parameters["InvR"].Value = this.TotalInvoiceR;
			rpt.Parameters["AccPayP"].Value = this.TotalAccPaymentsP;
			rpt.Parameters["AccPayR"].Value = this.TotalAccPaymentsR;
			rpt.Parameters["AccP"].Value = this.TotalAcrrueP;
			rpt.Parameters["AccR"].Value = this.TotalAcrrueR;
			rpt.Parameters["RedP"].Value = this.TotalRedeemedP;
			rpt.Parameters["RedR"].Value = this.TotalRedeemedR;
			// The invoice and account-payment totals are assigned nowhere in this form and keep
			// the values their fields hold.
			rpt.Parameters["BalP"].Value = this.TotalBalanceP;
			rpt.Parameters["BalR"].Value = this.TotalBalanceR;
			rpt.Parameters["MembershipNumber"].Value = this.LoyaltyCardNumber;
			rpt.Parameters["CustName"].Value = this.CustomerName;
			DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(rpt);
			// The parameter panel is hidden so that the preview opens straight away with the
			// values set above and does not prompt for them.
			printTool.AutoShowParametersPanel = false;
			printTool.ShowPreview();
		}

		private void simpleButton1_Click(object sender, EventArgs e)
		{
			try
			{
				// Unlike the statement request, this call sets sessionId to the unique ID and asks
				// for English and sends no community, so the service returns profiles across
				// communities.
				this.MCO = new MemberCommObject()
				{
					membershipNumber = this.LoyaltyCardNumber
				};
				MBConfiguration mbConfig = new MBConfiguration();
				mbConfig = UniqueID.GetMBConfig();
				string uniqueId = UniqueID.GetUniqueIDAPIid(this.MCO.membershipNumber, mbConfig.AuthKStart, mbConfig.AuthKEnd);
				this.MCO.uniqueId = uniqueId;
				this.MCO.sessionId = uniqueId;
				this.MCO.userId = mbConfig.TerminalID;
				this.MCO.memberPreferredLanguage = "en";
				this.MCO.apiId = mbConfig.ApiId;
				this.MProfileList = new MemberProfileListCommunity()
				{
					memberCommObject = this.MCO
				};
				this.MPCResp = new MemberProfileListCommunityResponse();
				this.Response = clsClientRegistration.MemberProfileListCommunityRetrieve(this.MProfileList, out this.MPCResp);
				List<clsClientRegistration.MemberProfile> memberProfile = new List<clsClientRegistration.MemberProfile>();
				// Each BasicProfile is copied field by field into a MemberProfile in a list local
				// to this method; any exception is caught and nothing is shown.
				foreach (BasicProfile MP1 in this.MPCResp.MemberProfileByCommunityResponse.MemberProfileList)
				{
					memberProfile.Add(new clsClientRegistration.MemberProfile()
					{
						availRands = MP1.availRands,
						availUnits = MP1.availUnits,
						baseUnits = MP1.baseUnits,
						bonusUnits = MP1.bonusUnits,
						communityDescr = MP1.communityDescr,
						communityId = MP1.communityId,
						expUnits = MP1.expUnits,
						lastname = MP1.lastname,
						membershipNumber = MP1.membershipNumber,
						memberStatus = MP1.memberStatus,
						memberStatusDescr = MP1.memberStatusDescr,
						memberType = MP1.memberType,
						memberTypeDescr = MP1.memberTypeDescr,
						productDescr = MP1.productDescr,
						productId = MP1.productId,
						usedUnits = MP1.usedUnits
					});
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// The button's DialogResult is Cancel, so a caller that shows this form modally gets
		/// Cancel when it closes.
		/// </summary>
		private void btnCloseInvForm_Click(object sender, EventArgs e)
		{
			base.Dispose();
			base.Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout: the bottom panel holds Close and Print, the top panel holds the
		/// community combo, the Get Statement button and the two read-only balance boxes, and the
		/// grid fills the rest. The grid is added to Controls first so that it is docked last and
		/// takes the space left by the panels. Only the label, load date, transaction date and
		/// points columns are visible; tierPoints and the Specified columns are created but hidden.
		/// The binding source starts typed to MemberStatement, and Get Statement replaces it with
		/// the loaded lines.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmMemberStatement));
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
			this.btnCloseInvForm = new DevExpress.XtraEditors.SimpleButton();
			this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
			this.btnGetStatement = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
			this.cmbMemberType = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
			this.txtRandsBalance = new DevExpress.XtraEditors.TextEdit();
			this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
			this.txtPointsBalance = new DevExpress.XtraEditors.TextEdit();
			this.gridControl1 = new DevExpress.XtraGrid.GridControl();
			this.bsMemberStatement = new BindingSource();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.collabel = new GridColumn();
			this.colloadDate = new GridColumn();
			this.colloadDateSpecified = new GridColumn();
			this.coltierPoints = new GridColumn();
			this.coltierPointsSpecified = new GridColumn();
			this.coltransactionDate = new GridColumn();
			this.coltransactionDateSpecified = new GridColumn();
			this.coltransactionPoints = new GridColumn();
			this.coltransactionPointsSpecified = new GridColumn();
			((ISupportInitialize)this.panelControl1).BeginInit();
			this.panelControl1.SuspendLayout();
			((ISupportInitialize)this.panelControl2).BeginInit();
			this.panelControl2.SuspendLayout();
			((ISupportInitialize)this.cmbMemberType.Properties).BeginInit();
			((ISupportInitialize)this.txtRandsBalance.Properties).BeginInit();
			((ISupportInitialize)this.txtPointsBalance.Properties).BeginInit();
			((ISupportInitialize)this.gridControl1).BeginInit();
			((ISupportInitialize)this.bsMemberStatement).BeginInit();
			((ISupportInitialize)this.gridView1).BeginInit();
			base.SuspendLayout();
			this.panelControl1.Controls.Add(this.btnPrint);
			this.panelControl1.Controls.Add(this.btnCloseInvForm);
			this.panelControl1.Dock = DockStyle.Bottom;
			this.panelControl1.Location = new System.Drawing.Point(0, 442);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new Size(754, 28);
			this.panelControl1.TabIndex = 30;
			this.btnPrint.Dock = DockStyle.Right;
			this.btnPrint.Image = (Image)resources.GetObject("btnPrint.Image");
			this.btnPrint.Location = new System.Drawing.Point(671, 2);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new Size(81, 24);
			this.btnPrint.TabIndex = 50;
			this.btnPrint.Text = "Print";
			this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
			this.btnCloseInvForm.DialogResult = DialogResult.Cancel;
			this.btnCloseInvForm.Dock = DockStyle.Left;
			this.btnCloseInvForm.Image = (Image)resources.GetObject("btnCloseInvForm.Image");
			this.btnCloseInvForm.Location = new System.Drawing.Point(2, 2);
			this.btnCloseInvForm.Name = "btnCloseInvForm";
			this.btnCloseInvForm.Size = new Size(75, 24);
			this.btnCloseInvForm.TabIndex = 9;
			this.btnCloseInvForm.Text = "Close";
			this.btnCloseInvForm.Click += new EventHandler(this.btnCloseInvForm_Click);
			this.panelControl2.Controls.Add(this.btnGetStatement);
			this.panelControl2.Controls.Add(this.labelControl16);
			this.panelControl2.Controls.Add(this.cmbMemberType);
			this.panelControl2.Controls.Add(this.labelControl10);
			this.panelControl2.Controls.Add(this.txtRandsBalance);
			this.panelControl2.Controls.Add(this.labelControl11);
			this.panelControl2.Controls.Add(this.txtPointsBalance);
			this.panelControl2.Dock = DockStyle.Top;
			this.panelControl2.Location = new System.Drawing.Point(0, 0);
			this.panelControl2.Name = "panelControl2";
			this.panelControl2.Size = new Size(754, 65);
			this.panelControl2.TabIndex = 31;
			this.btnGetStatement.Image = (Image)resources.GetObject("btnGetStatement.Image");
			this.btnGetStatement.Location = new System.Drawing.Point(190, 8);
			this.btnGetStatement.Name = "btnGetStatement";
			this.btnGetStatement.Size = new Size(100, 23);
			this.btnGetStatement.TabIndex = 29;
			this.btnGetStatement.Text = "Get Statement";
			this.btnGetStatement.Click += new EventHandler(this.btnGetStatement_Click);
			this.labelControl16.Location = new System.Drawing.Point(7, 13);
			this.labelControl16.Name = "labelControl16";
			this.labelControl16.Size = new Size(38, 13);
			this.labelControl16.TabIndex = 28;
			this.labelControl16.Text = "Member";
			this.cmbMemberType.EditValue = "Wildman";
			this.cmbMemberType.Location = new System.Drawing.Point(51, 10);
			this.cmbMemberType.Name = "cmbMemberType";
			this.cmbMemberType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.cmbMemberType.Properties.Items.AddRange(new object[] { "Wildman", "MyBonus", "AgriBonus" });
			this.cmbMemberType.Size = new Size(133, 20);
			this.cmbMemberType.TabIndex = 27;
			this.labelControl10.Location = new System.Drawing.Point(190, 40);
			this.labelControl10.Name = "labelControl10";
			this.labelControl10.Size = new Size(76, 13);
			this.labelControl10.TabIndex = 21;
			this.labelControl10.Text = "Available Rands";
			this.txtRandsBalance.EditValue = "0";
			this.txtRandsBalance.Location = new System.Drawing.Point(272, 37);
			this.txtRandsBalance.Name = "txtRandsBalance";
			this.txtRandsBalance.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
			this.txtRandsBalance.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.txtRandsBalance.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
			this.txtRandsBalance.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtRandsBalance.Properties.DisplayFormat.FormatString = "{0:N0}";
			this.txtRandsBalance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txtRandsBalance.Properties.ReadOnly = true;
			this.txtRandsBalance.Size = new Size(100, 20);
			this.txtRandsBalance.TabIndex = 20;
			this.labelControl11.Location = new System.Drawing.Point(7, 40);
			this.labelControl11.Name = "labelControl11";
			this.labelControl11.Size = new Size(75, 13);
			this.labelControl11.TabIndex = 19;
			this.labelControl11.Text = "Available Points";
			this.txtPointsBalance.EditValue = "0";
			this.txtPointsBalance.Location = new System.Drawing.Point(84, 37);
			this.txtPointsBalance.Name = "txtPointsBalance";
			this.txtPointsBalance.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
			this.txtPointsBalance.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.txtPointsBalance.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
			this.txtPointsBalance.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtPointsBalance.Properties.DisplayFormat.FormatString = "{0:N0}";
			this.txtPointsBalance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txtPointsBalance.Properties.ReadOnly = true;
			this.txtPointsBalance.Size = new Size(100, 20);
			this.txtPointsBalance.TabIndex = 18;
			this.gridControl1.DataSource = this.bsMemberStatement;
			this.gridControl1.Dock = DockStyle.Fill;
			this.gridControl1.Location = new System.Drawing.Point(0, 65);
			this.gridControl1.MainView = this.gridView1;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.Size = new Size(754, 377);
			this.gridControl1.TabIndex = 32;
			this.gridControl1.ViewCollection.AddRange(new BaseView[] { this.gridView1 });
			this.bsMemberStatement.DataSource = typeof(MemberStatement);
			this.gridView1.Columns.AddRange(new GridColumn[] { this.collabel, this.colloadDate, this.colloadDateSpecified, this.coltierPoints, this.coltierPointsSpecified, this.coltransactionDate, this.coltransactionDateSpecified, this.coltransactionPoints, this.coltransactionPointsSpecified });
			this.gridView1.GridControl = this.gridControl1;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsView.ShowFooter = true;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			this.collabel.FieldName = "label";
			this.collabel.Name = "collabel";
			this.collabel.Visible = true;
			this.collabel.VisibleIndex = 0;
			this.collabel.Width = 470;
			this.colloadDate.Caption = "Load Date";
			this.colloadDate.FieldName = "loadDate";
			this.colloadDate.Name = "colloadDate";
			this.colloadDate.OptionsColumn.AllowEdit = false;
			this.colloadDate.OptionsColumn.AllowMove = false;
			this.colloadDate.OptionsColumn.AllowSize = false;
			this.colloadDate.OptionsColumn.FixedWidth = true;
			this.colloadDate.OptionsColumn.ReadOnly = true;
			this.colloadDate.Visible = true;
			this.colloadDate.VisibleIndex = 1;
			this.colloadDate.Width = 80;
			this.colloadDateSpecified.FieldName = "loadDateSpecified";
			this.colloadDateSpecified.Name = "colloadDateSpecified";
			this.coltierPoints.FieldName = "tierPoints";
			this.coltierPoints.Name = "coltierPoints";
			this.coltierPointsSpecified.FieldName = "tierPointsSpecified";
			this.coltierPointsSpecified.Name = "coltierPointsSpecified";
			this.coltransactionDate.Caption = "Transaction";
			this.coltransactionDate.FieldName = "transactionDate";
			this.coltransactionDate.Name = "coltransactionDate";
			this.coltransactionDate.OptionsColumn.AllowEdit = false;
			this.coltransactionDate.OptionsColumn.AllowMove = false;
			this.coltransactionDate.OptionsColumn.AllowSize = false;
			this.coltransactionDate.OptionsColumn.FixedWidth = true;
			this.coltransactionDate.Visible = true;
			this.coltransactionDate.VisibleIndex = 2;
			this.coltransactionDate.Width = 80;
			this.coltransactionDateSpecified.FieldName = "transactionDateSpecified";
			this.coltransactionDateSpecified.Name = "coltransactionDateSpecified";
			this.coltransactionPoints.Caption = "Points";
			this.coltransactionPoints.DisplayFormat.FormatString = "{0:N0}";
			this.coltransactionPoints.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.coltransactionPoints.FieldName = "transactionPoints";
			this.coltransactionPoints.Name = "coltransactionPoints";
			this.coltransactionPoints.OptionsColumn.AllowEdit = false;
			this.coltransactionPoints.OptionsColumn.AllowFocus = false;
			this.coltransactionPoints.OptionsColumn.AllowSize = false;
			this.coltransactionPoints.OptionsColumn.FixedWidth = true;
			this.coltransactionPoints.OptionsColumn.ReadOnly = true;
			this.coltransactionPoints.Visible = true;
			this.coltransactionPoints.VisibleIndex = 3;
			this.coltransactionPoints.Width = 50;
			this.coltransactionPointsSpecified.FieldName = "transactionPointsSpecified";
			this.coltransactionPointsSpecified.Name = "coltransactionPointsSpecified";
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(754, 470);
			base.ControlBox = false;
			base.Controls.Add(this.gridControl1);
			base.Controls.Add(this.panelControl2);
			base.Controls.Add(this.panelControl1);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.Name = "frmMemberStatement";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Member Statement";
			base.Load += new EventHandler(this.frmMemberStatement_Load);
			((ISupportInitialize)this.panelControl1).EndInit();
			this.panelControl1.ResumeLayout(false);
			((ISupportInitialize)this.panelControl2).EndInit();
			this.panelControl2.ResumeLayout(false);
			this.panelControl2.PerformLayout();
			((ISupportInitialize)this.cmbMemberType.Properties).EndInit();
			((ISupportInitialize)this.txtRandsBalance.Properties).EndInit();
			((ISupportInitialize)this.txtPointsBalance.Properties).EndInit();
			((ISupportInitialize)this.gridControl1).EndInit();
			((ISupportInitialize)this.bsMemberStatement).EndInit();
			((ISupportInitialize)this.gridView1).EndInit();
			base.ResumeLayout(false);
		}
	}
}
