/*
 * Shows and edits a loyalty member's profile, with its addresses and telephone numbers, as held by
 * a remote profile service. On load the form may read the shop's customer record, then a
 * background worker builds the lookup lists. That worker's completion creates the request object
 * MCO, works out the card number and, for customer or transaction callers, starts a second worker
 * that lists the member's products. When the product list arrives, its handler fills the product
 * combo and calls the Get Profile handler, whose worker fetches the profile into MPR and rebinds
 * the editors and grids. The fields MCO, MPR, MPResp, MPCResp and Response carry data between the
 * worker threads and the UI-thread completion handlers, and Update Profile sends MCO and MPR back
 * in one call.
 */
using MelvinixDataLib;
using ElviZo.MemberProfileService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using static ElviZo.clsClientRegistration;
using static ElviZo.clsLoadTransaction;
using DevExpress.XtraEditors;

namespace ElviZo
{
    public partial class frmMemberProfile : DevExpress.XtraEditors.XtraForm
    {
        public frmMemberProfile()
        {
            InitializeComponent();
        }

        MemberProfileRetrieve MProfileRetrieve = new MemberProfileRetrieve();
        /// <summary>
        /// Request header sent with every list, retrieve and update call. It is replaced by the
        /// binding source's new item when the lookups finish, and both workers fill its identity
        /// fields on their own threads.
        /// </summary>
        MemberCommObject MCO = new MemberCommObject();

        /// <summary>
        /// Profile being shown and edited; after a successful retrieve it is the service's reply
        /// object itself, and Update Profile sends it back.
        /// </summary>
        ProfileResponse MPR = new ProfileResponse();
        MemberProfileRetrieveResponse MPResp = new MemberProfileRetrieveResponse();
        MemberProfileUpdate MPU = new MemberProfileUpdate();
        Customer CustInfo = new Customer();
        /// <summary>
        /// Callers set these public fields after construction and before the form loads, because
        /// Load and the lookup completion read RegFrom, CustomerNumber and LoyaltyCardNumber to
        /// decide where the card number comes from.
        /// </summary>
        public Community Comm = clsLoadTransaction.Community.WMAN;
        public RegistrationFrom RegFrom = RegistrationFrom.MyBonus;

        MemberProfileListCommunity MProfileList = new MemberProfileListCommunity();
        MemberProfileListCommunityResponse MPCResp = new MemberProfileListCommunityResponse();

        MelvinixDataLib.MelvinixDataContext DB = new MelvinixDataLib.MelvinixDataContext();
        /// <summary>
        /// Status pair from the last service call: element 0 is compared with "OK" and element 1 is
        /// shown as the failure reason.
        /// </summary>
        string[] Response;

        public string CustomerNumber = "0";
        public string LoyaltyCardNumber = "0";

        /// <summary>
        /// Row handle of the address row last focused or clicked, which the suburb lookup uses to
        /// choose the row whose postal code it fills.
        /// </summary>
        int SelectedRow = 0;
        /// <summary>
        /// Starts as a short code, but GetCommunity matches only long names, so with no customer
        /// value Comm keeps its WMAN default.
        /// </summary>
        string Community = "WMAN";

        private void btnCloseInvForm_Click(object sender, EventArgs e)
        {
            // The form has no control box, so this button is its way out.
            Dispose();
            Close();
        }

        private void frmMemberProfile_Load(object sender, EventArgs e)
        {
            // Only the customer route reads the shop database. With no matching customer, CustInfo
            // stays the empty object from its initializer, and a null SignPIN leaves Community
            // unchanged.
            if (RegFrom == RegistrationFrom.Customer)
            {
                CustInfo = (from x in DB.Customers
                            where x.CustomerNumber == CustomerNumber
                            select x).FirstOrDefault() ?? CustInfo;
                Community = CustInfo.SignPIN?.Trim() ?? Community; // Collecting Intitial Community From customer
            }

            GetCommunity();

            // The progress panel stays up until the lookup completion hides it; that completion is
            // also what creates MCO and requests the products.
            if (!bgwLoadLookup.IsBusy)
            {
                progressPanel2.Visible = true;
                bgwLoadLookup.RunWorkerAsync();
            }

        }

        /// <summary>
        /// Maps a long community name, as stored on the customer record, to the enum; any other
        /// text, short codes included, leaves Comm as it was. For example "MyBonus" sets MYBO,
        /// while "MYBO" changes nothing.
        /// </summary>
        void GetCommunity()
        {
            switch (Community)
            {
                case "Wildman":
                    Comm = clsLoadTransaction.Community.WMAN;
                    break;
                case "MyBonus":
                    Comm = clsLoadTransaction.Community.MYBO;
                    break;
                case "AgriBonus":
                    Comm = clsLoadTransaction.Community.AGRI;
                    break;
            }
        }
        /// <summary>
        /// The combo holds short codes, unlike GetCommunity's input; an unknown code keeps the
        /// previous Comm. Also called with null arguments from the product-list completion. The
        /// progress panel is not shown here, but the fetch's completion hides it.
        /// </summary>
        private void btnGetProfile_Click(object sender, EventArgs e)
        {
            Community = cmbMemberType.Text;
            switch (Community)
            {
                case "WMAN":
                    Comm = clsLoadTransaction.Community.WMAN;
                    break;
                case "MYBO":
                    Comm = clsLoadTransaction.Community.MYBO;
                    break;
                case "AGRI":
                    Comm = clsLoadTransaction.Community.AGRI;
                    break;
            }
            if (!bgwLoadProfile.IsBusy)
            {
                bgwLoadProfile.RunWorkerAsync();
            }

        }
        /// <summary>
        /// Fills txtDOB with the birth date derived from the trimmed text of the ID number editor.
        /// </summary>
        private void btnFromID_Click(object sender, EventArgs e)
        {
            string IDNumber = txtIDNUmber.Text.Trim();
            txtDOB.Text = GetDateOfBirthStringFromIDNumber(IDNumber);
        }
        void RequestProfiles()
        {
            // Skips the request while either worker runs, so a product list never starts over a
            // profile fetch.
            if (!bgwLoadBO.IsBusy && !bgwLoadProfile.IsBusy)
            {
                progressPanel2.Visible = true;
                bgwLoadBO.RunWorkerAsync();
            }
        }

        private void bgwLoadBO_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            System.ComponentModel.BackgroundWorker worker = sender as System.ComponentModel.BackgroundWorker;
            e.Result = LoadProfiles(worker, e);
        }
        /// <summary>
        /// Always returns 0; the outcome travels in Response and MPCResp. The unique id is computed
        /// from the card number and the two key bounds in the configuration, and serves as both
        /// uniqueId and sessionId.
        /// </summary>
        long LoadProfiles(System.ComponentModel.BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs e)
        {
            long OutPut = 0;

            if (worker.CancellationPending)
            {
                e.Cancel = true;
                return OutPut;
            }
            else
            {
                try
                {

                    MBConfiguration Conf = new MBConfiguration();
                    Conf = UniqueID.GetMBConfig();
                    string MYBUniqueID = UniqueID.GetUniqueIDAPIid(MCO.membershipNumber, Conf.AuthKStart, Conf.AuthKEnd);
                    MCO.uniqueId = MYBUniqueID;
                    MCO.sessionId = MYBUniqueID;
                    MCO.userId = Conf.TerminalID;
                    MCO.apiId = Conf.ApiId;

                    MProfileList = new MemberProfileListCommunity();
                    MProfileList.memberCommObject = MCO;


                    MPCResp = new MemberProfileListCommunityResponse();
                    Response = clsClientRegistration.MemberProfileListCommunityRetrieve(MProfileList, out MPCResp);
                }
                catch (Exception ex)
                {
                    // A failure becomes an ERROR status carrying the exception's message, so the
                    // completion reports it through Response rather than e.Error.
                    Response = new string[] { "ERROR", ex.Message };
                }
            }



            return OutPut;
        }
        private void bgwLoadBO_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // On success the combo is rebuilt from the productId of each listed profile.
            if (Response[0] == "OK")
            {
                cmbMemberType.Properties.Items.Clear();
                foreach (BasicProfile BP in MPCResp.MemberProfileByCommunityResponse.MemberProfileList)
                {
                    cmbMemberType.Properties.Items.Add(BP.productId);
                }

                if (cmbMemberType.Properties.Items.Count > 0)
                {
                    // WMAN is preferred when listed, otherwise the first product; the profile for
                    // that choice is then fetched. For a reply listing MYBO and AGRI, MYBO is
                    // selected and fetched.
                    if (cmbMemberType.Properties.Items.Contains("WMAN"))
                    {
                        cmbMemberType.SelectedItem = "WMAN";
                    }
                    else
                    {
                        cmbMemberType.SelectedIndex = 0;
                    }

                    btnGetProfile_Click(null, null);
                }

                // The warning also appears when the list is empty, since an empty list cannot
                // contain WMAN.
                if (!(cmbMemberType.Properties.Items.Contains("WMAN")))
                {
                    XtraMessageBox.Show(string.Format("PLEASE NOTE: This client is not registered on the Wildman Platform.\n\nPlease register your client:\n\n1.Replace the current loyalty card number with a '0' then click Update.\n\n2.Then click Register Online to register this client on the Wildman Platform.\n"), "Note", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }
            else
            {
                XtraMessageBox.Show("Member Profile Retrieve Failed - " + Response[0] + " - " + Response[1], "Failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            progressPanel2.Visible = false;

        }

        #region Get LookUps
        List<LanguageCodes> LC = new List<LanguageCodes>();
        LanguageCodes LCode = new LanguageCodes();

        List<AddressType> LAddressTypes = new List<AddressType>();
        AddressType AddressType = new AddressType();

        List<TeleType> LTeleTypes = new List<TeleType>();
        TeleType TeleType = new TeleType();

        List<ProvinceList> ProvList = new List<ProvinceList>();
        List<DistrictList> DistrictList = new List<DistrictList>();
        List<CityList> CityList = new List<CityList>();
        List<SuburbList> SubList = new List<SuburbList>();

        GenderCodes GCode = new GenderCodes();
        List<GenderCodes> GCList = new List<GenderCodes>();
        #endregion

        address[] Addr = new address[1];
        telephone[] Tel = new telephone[1];

        private void bgwLoadLookup_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            System.ComponentModel.BackgroundWorker worker = sender as System.ComponentModel.BackgroundWorker;
            e.Result = LoadLookups(worker, e);
        }
        /// <summary>
        /// Runs on the worker thread and only builds lists; binding happens in the completion. Any
        /// exception is swallowed, so the lists finished before it are still bound.
        /// </summary>
        long LoadLookups(System.ComponentModel.BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs e)
        {
            long OutPut = 0;

            if (worker.CancellationPending)
            {
                e.Cancel = true;
                return OutPut;
            }
            else
            {
                try
                {
                    #region Load Lookups
                    // Language, gender, address type and telephone type entries are fixed here;
                    // provinces, districts, towns and suburbs come from the loading methods.
                    LCode = new LanguageCodes();
                    LCode.LangCode = "af"; LCode.Language = "Afrikaans";
                    LC.Add(LCode);
                    LCode = new LanguageCodes();
                    LCode.LangCode = "en"; LCode.Language = "English";
                    LC.Add(LCode);

                    // District, town and suburb lists start out complete; the province and city
                    // editors later narrow the town and suburb lists.
                    ProvList = new List<ProvinceList>();
                    ProvList = GetProvinceList();
                    DistrictList = new List<DistrictList>();
                    DistrictList = GetDistListAll();
                    CityList = new List<CityList>();
                    CityList = GetTownListAll();
                    SubList = new List<SuburbList>();
                    SubList = GetSuburbListAll();

                    GCode = new GenderCodes();
                    GCode.GenderCode = "M"; GCode.Gender = "Male";
                    GCList.Add(GCode);
                    GCode = new GenderCodes();
                    GCode.GenderCode = "F"; GCode.Gender = "Female";
                    GCList.Add(GCode);

                    AddressType = new AddressType();
                    // These codes are what the grid's address type column stores, as leAddType
                    // uses Code as its value member.
                    AddressType.Code = "POST"; AddressType.Description = "Postal Address";
                    LAddressTypes.Add(AddressType);
                    AddressType = new AddressType();
                    AddressType.Code = "PHYS"; AddressType.Description = "Street Address";
                    LAddressTypes.Add(AddressType);
                    AddressType = new AddressType();
                    AddressType.Code = "EPOS"; AddressType.Description = "Email Address";
                    LAddressTypes.Add(AddressType);

                    TeleType = new TeleType();
                    TeleType.Code = "WORK"; TeleType.Description = "Professional";
                    LTeleTypes.Add(TeleType);
                    TeleType = new TeleType();
                    TeleType.Code = "HOME"; TeleType.Description = "Personal";
                    LTeleTypes.Add(TeleType);
                    TeleType = new TeleType();
                    TeleType.Code = "FAX"; TeleType.Description = "Fax";
                    LTeleTypes.Add(TeleType);
                    TeleType = new TeleType();
                    TeleType.Code = "CELL"; TeleType.Description = "Mobile Phone";
                    LTeleTypes.Add(TeleType);

                    #endregion

                }
                catch (Exception)
                {
                }
            }



            return OutPut;
        }
        private void bgwLoadLookup_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {

            #region Set LookUps
            // Assigned on the UI thread, where the bound controls may be updated.
            bsLanguageCodes.DataSource = LC;
            bsLanguageCodes.MoveFirst();

            bsProvinceList.DataSource = ProvList;
            bsProvinceList.MoveFirst();
            bsDistrictList.DataSource = DistrictList;
            bsCityList.DataSource = CityList;
            bsSuburbList.DataSource = SubList;

            bsGenderCodes.DataSource = GCList;
            bsGenderCodes.MoveFirst();

            bsAddressType.DataSource = LAddressTypes;
            bsAddressType.MoveFirst();

            bsTeleType.DataSource = LTeleTypes;
            bsTeleType.MoveFirst();

            #endregion
            progressPanel2.Visible = false;

            // The MemberCommObject created here is replaced by the binding source's new Current
            // item, so txtCardNumber edits the same object the requests send.
            MCO = new MemberCommObject();
            bsMemberCommObject.AddNew();
            MCO = (MemberCommObject)bsMemberCommObject.Current;
            switch (RegFrom)
            {
                case RegistrationFrom.Customer:
                    // The stored card text is cleaned, and a cleaned value of 18 or more
                    // characters keeps only characters 10 to 18. For 123456789987654321 the card
                    // becomes 987654321, while a 16-character value is kept whole.
                    LoyaltyCardNumber = General.CleanNumber(CustInfo.PINQuestion);
                    if (LoyaltyCardNumber.Length >= 18)
                    {
                        LoyaltyCardNumber = LoyaltyCardNumber.Substring(9, 9);
                    }
                    else
                    {
                        LoyaltyCardNumber = LoyaltyCardNumber.Trim();
                    }
                    MCO.membershipNumber = LoyaltyCardNumber;
                    btnGetProfile.Visible = true;
                    RequestProfiles();
                    break;
                case RegistrationFrom.MyBonus:
                    // Nothing is requested here; the user types a card and presses Enter.
                    btnGetProfile.Visible = true;
                    break;
                case RegistrationFrom.Transactions:
                    // The caller's LoyaltyCardNumber is cleaned before use.
                    LoyaltyCardNumber = General.CleanNumber(LoyaltyCardNumber);
                    MCO.membershipNumber = LoyaltyCardNumber;
                    RequestProfiles();
                    btnGetProfile.Visible = true;
                    break;
            }
            // Shows the card set on MCO above in txtCardNumber.
            bsMemberCommObject.ResetBindings(false);

        }
        #region Update
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // Validate commits the focused editor and EndEdit commits pending grid and profile
            // edits, so the arrays built below hold the last typed values.
            Validate();
            bsAddress.EndEdit();
            bsTelephone.EndEdit();
            bsProfileResponse.EndEdit();

            MPU = new MemberProfileUpdate();
            MPU.memberCommObject = MCO;
            // MPR is also the editors' binding target, so their edits are already in the object
            // sent.
            MPU.memberProfileObject = MPR;
            // The grids hold the addresses and numbers, with any added ones.
            MPR.personAddress = bsAddress.Cast<address>().ToArray();
            MPR.personTelephone = bsTelephone.Cast<telephone>().ToArray();

            // Runs on the UI thread, so the form waits for the service's answer.
            Response = clsClientRegistration.MemberProfileUpdate(MPU);

            if (Response[0] == "OK")
            {
                XtraMessageBox.Show("Member Profile Update Successful", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                XtraMessageBox.Show("Member Profile Update Failed - " + Response[0] + " - " + Response[1], "Failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }
        #endregion

        private void gvAddress_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // All three grid handlers store the handle of the row last touched, for the suburb
            // handler.
            SelectedRow = e.FocusedRowHandle;
        }

        private void gvAddress_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            SelectedRow = e.RowHandle;
        }

        private void gvAddress_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            SelectedRow = e.RowHandle;
        }

        private void leProvinceG_EditValueChanged(object sender, EventArgs e)
        {
            // Choosing a province reloads the town list for that province code. The list is shared
            // by every row's city cell.
            string Prov = (sender as DevExpress.XtraEditors.LookUpEdit).EditValue.ToString();
            CityList = new List<CityList>();
            CityList = clsClientRegistration.GetTownList(Prov);
            bsCityList.DataSource = CityList;
        }

        private void leCityG_EditValueChanged(object sender, EventArgs e)
        {
            // Choosing a town reloads SubList, which the suburb handler then searches for postal
            // codes.
            string Town = (sender as DevExpress.XtraEditors.LookUpEdit).EditValue.ToString();
            SubList = new List<SuburbList>();
            SubList = clsClientRegistration.GetSuburbList(Town);
            bsSuburbList.DataSource = SubList;
        }

        private void leSuburbG_EditValueChanged(object sender, EventArgs e)
        {
            // Convert.ToString turns a null edit value into an empty string, so clearing the
            // suburb writes no postal code; otherwise the matching suburb's BoxCode goes into
            // postalCode of SelectedRow.
            string PlaceCode = Convert.ToString((sender as DevExpress.XtraEditors.LookUpEdit).EditValue);
            if (PlaceCode != "")
            {
                string PostalCode = SubList.Find(x => x.PlaceCode == PlaceCode).BoxCode;
                gvAddress.SetRowCellValue(SelectedRow, "postalCode", PostalCode);
            }
        }

        private void grpAddress_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            if (e.Button.Properties.Caption == "Add Address")
            {
                // A row is added only while fewer than two exist: with one address a second can be
                // added, and with two or more nothing happens.
                if (bsAddress.Count < 2)
                {
                    bsAddress.AddNew();
                }
            }
        }

        private void gpTel_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            if (e.Button.Properties.Caption == "Add Number")
            {
                // Same two-row limit as the address group, for telephone numbers.
                if (bsTelephone.Count < 2)
                {
                    bsTelephone.AddNew();
                }
            }
        }

        private void txtCardNumber_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter starts a product-list lookup for the card typed in the box.
            if (e.KeyCode == Keys.Enter)
            {
                LoyaltyCardNumber = General.CleanNumber(txtCardNumber.Text);
                // MCO is set directly, so the request sends the cleaned value even before the
                // editor validates.
                MCO.membershipNumber = LoyaltyCardNumber;
                RequestProfiles();
            }
        }

        private void btnGetStatement_Click(object sender, EventArgs e)
        {
            // Opens the statement non-modally, with the card cleaned from the box and the name
            // looked up by CustomerNumber, which stays "0" unless the caller set it.
            frmMemberStatement frmMemberStatement = new frmMemberStatement();
            frmMemberStatement.LoyaltyCardNumber = General.CleanNumber(txtCardNumber.Text);
            frmMemberStatement.CustomerName = Customers.GetCustName(CustomerNumber);
            frmMemberStatement.Show();
        }

        #region Get Profile From MyBonus for Validation
        private void bgwLoadProfile_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            System.ComponentModel.BackgroundWorker worker = sender as System.ComponentModel.BackgroundWorker;
            e.Result = LoadProfile(worker, e);
        }
        /// <summary>
        /// Unlike LoadProfiles, exceptions are rethrown and arrive as e.Error in the completion.
        /// productId comes from Comm, so the profile fetched is the one for the product last
        /// picked.
        /// </summary>
        long LoadProfile(System.ComponentModel.BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs e)
        {
            long OutPut = 0;

            if (worker.CancellationPending)
            {
                e.Cancel = true;
                return OutPut;
            }
            else
            {
                try
                {
                    MBConfiguration Conf = new MBConfiguration();
                    Conf = UniqueID.GetMBConfig();
                    string MYBUniqueID = UniqueID.GetUniqueIDAPIid(MCO.membershipNumber, Conf.AuthKStart, Conf.AuthKEnd);
                    MCO.productId = Comm.ToString();
                    MCO.uniqueId = MYBUniqueID;
                    MCO.sessionId = MYBUniqueID;
                    MCO.userId = Conf.TerminalID;
                    MCO.apiId = Conf.ApiId;

                    MProfileRetrieve = new MemberProfileRetrieve();
                    MProfileRetrieve.memberCommObject = MCO;

                    MPResp = new MemberProfileRetrieveResponse();
                    Response = clsClientRegistration.MemberProfileRetrieve(MProfileRetrieve, out MPResp);

                }
                catch (Exception)
                {
                    throw;
                }
            }



            return OutPut;
        }
        private void bgwLoadProfile_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                // A worker exception ends handling here, leaving MPR and the grids as they were.
                XtraMessageBox.Show("Member Profile Retrieve Failed - " + e.Error.Message, "Failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                progressPanel2.Visible = false;
                return;
            }
            if (Response[0] == "OK")
            {
                MPR = new ProfileResponse();
                // The reply's profile object becomes both MPR and the binding target, so editor
                // changes go straight into what Update Profile sends.
                MPR = MPResp.memberProfileResponse;
                bsProfileResponse.DataSource = MPR;
                MPR.gender = MPR.gender.Trim();

                // The address and phone grids are rebound, to lists that rows can be added to; a
                // reply without those arrays shows none.
                bsAddress.DataSource = (MPR.personAddress ?? new address[0]).ToList();
                bsTelephone.DataSource = (MPR.personTelephone ?? new telephone[0]).ToList();

                string MPRMemNo = MPResp.memberProfileResponse.newMembershipNumber;

                // When the service returns a membership number that differs from the one sent,
                // compared ordinally, it is shown in txtMember; an equal number leaves txtMember
                // untouched.
                if (string.Compare(MCO.membershipNumber, MPRMemNo, StringComparison.Ordinal) != 0)
                {
                    txtMember.Text = MPRMemNo;
                }
            }
            else
            {
                XtraMessageBox.Show("Member Profile Retrieve Failed - " + Response[0] + " - " + Response[1], "Failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // For customer callers this runs even when the retrieve failed, then acting on the MPR
            // from an earlier load or the empty one from construction.
            if (RegFrom == RegistrationFrom.Customer)
            {
                // A given name of Ghost is treated as a profile not yet captured: the not-captured
                // icon shows, and the names, ID, birth date and email are taken from the customer
                // record, replacing the service's values.
                if (MPR.givenNames == "Ghost")
                {
                    picProfileCaptured.Visible = false;
                    picProfileNotCaptured.Visible = true;
                    MPR.givenNames = CustInfo.CustomertFirstName;
                    MPR.surname = CustInfo.CustomerName;
                    if (General.IsNumeric(CustInfo.IdCoNo))
                    {
                        // The ID is used only if it is numeric and exactly 13 digits once cleaned,
                        // like the editor's 13-digit mask; the birth date is derived from it.
                        if ((General.CleanNumber(CustInfo.IdCoNo).Length == 13))
                        {
                            MPR.nationalIdNum = General.CleanNumber(CustInfo.IdCoNo);
                            MPR.birthDate = GetDateOfBirthStringFromIDNumber(General.CleanNumber(CustInfo.IdCoNo));
                        }
                    }
                    if (CustInfo.EmailAddress != null)
                    {
                        if (General.emailIsValid(CustInfo.EmailAddress))
                        {
                            MPR.emailAddress = CustInfo.EmailAddress;
                        }
                    }
                    else
                    {
                        // A missing email is marked only on CustInfo; MPR keeps the service's
                        // email.
                        CustInfo.EmailAddress = "No valid email";
                    }

                }
                else
                {
                    // For a captured profile, customer values fill only an ID or email the service
                    // left empty.
                    picProfileCaptured.Visible = true;
                    picProfileNotCaptured.Visible = false;

                    if (string.IsNullOrEmpty(MPR.nationalIdNum))
                    {
                        if (General.IsNumeric(CustInfo.IdCoNo))
                        {
                            if ((General.CleanNumber(CustInfo.IdCoNo).Length == 13))
                            {
                                MPR.nationalIdNum = General.CleanNumber(CustInfo.IdCoNo);
                                MPR.birthDate = GetDateOfBirthStringFromIDNumber(General.CleanNumber(CustInfo.IdCoNo));
                            }
                        }
                    }

                    if (string.IsNullOrEmpty(MPR.emailAddress))
                    {
                        if (CustInfo.EmailAddress != null)
                        {
                            if (General.emailIsValid(CustInfo.EmailAddress))
                            {
                                MPR.emailAddress = CustInfo.EmailAddress;
                            }
                        }
                    }
                }
                // MPR was bound before the shop's values went into it: the editors show them now.
                bsProfileResponse.ResetBindings(false);
            }

            // Hidden on every path that reaches here, success or failure.
            progressPanel2.Visible = false;
        }
        #endregion
    }


}
