/*
 * Lets the user step through one item's profile fields one at a time, change the current field's
 * value and save it to the item service. The constructor takes the field array and start index,
 * the item summary and the group list, and Load draws them. Typing a value and pressing Enter, or
 * pressing Save/Next, runs SaveField. SaveField validates the text into a request, sends it, and
 * on success stores the returned field and refreshes the header flags. Next and Prev wrap around
 * the field array, and each move is followed by ShowField and SetFocus. Group check marks are
 * copied back into _otherGroups and passed to the owner whenever the group panel closes, and
 * scanning a barcode reloads the form for another item under the same profile.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CydeRex.Lib;
using CydeRex.Biz;
using CydeRex.Biz.Item;
using CydeRex.Store.Biz.WebServices.Schema;

namespace ItemMaint
{
    public partial class ProfileDetailForm : Form, IEscKey, IItemSearch, IDecoding
    {
        /// <summary>
        /// Raised by RefreshParentGroups with the current _otherGroups each time the group list is
        /// read back, so the owner can keep its own copy of the selection in step.
        /// </summary>
        public event EventHandler<UpdateParentGroupsEventArgs> UpdateParentGroups;

        /// <summary>
        /// Reads from _basicItemInfo, which GetItem overwrites after a scan, so this is the UPC of
        /// the item now shown rather than the one passed to the constructor.
        /// </summary>
        public string LastUpc
        {
            get { return _basicItemInfo.Upc; }
        }

        /// <summary>
        /// Set only after the primary vendor dialog returns OK in btnModify_Click. The owner can
        /// read it once this form closes.
        /// </summary>
        public bool NeedsRefresh
        {
            get { return _needsRefresh; }
        }
        /// <summary>
        /// Snapshot of the group rows. RefreshGroupInfo rebuilds it from the list view, so it
        /// matches the check boxes only as of the last refresh.
        /// </summary>
        private BasicTagInfo[] _otherGroups;
        private BasicItemInfo _basicItemInfo = new BasicItemInfo();
        private int _profileNumber = 0;
        private string _profileName = "";
        /// <summary>
        /// Navigation and item loads reassign _activeField from _fields[_activeFieldIndex] each
        /// time they change either value.
        /// </summary>
        private HHProfileField[] _fields = new HHProfileField[0];
        private int _activeFieldIndex = 0;
        private HHProfileField _activeField = new HHProfileField();
        private bool _needsRefresh = false;
        /// <summary>
        /// Filled by SetUpc and read by OnDecode after the choose dialog closes.
        /// </summary>
        private string _upcForMultipleSkus = string.Empty;
        /// <summary>
        /// Starts true because the designer already attaches ProfileDetailForm_KeyDown. HookKeyDown
        /// and UnhookKeyDown check this flag, so they add or remove the handler at most once each.
        /// </summary>
        private bool _keyDownHooked = true;

        /// <summary>
        /// activeFieldIndex must be a valid index into fields, or the lookup below throws. Controls
        /// are filled later, in Load.
        /// </summary>
        public ProfileDetailForm(int profileNumber, string profileName, HHProfileField[] fields, int activeFieldIndex,
            BasicItemInfo basicItemInfo,
            BasicTagInfo[] groups)
        {
            _profileNumber = profileNumber;
            _profileName = profileName;
            _fields = fields;
            _activeFieldIndex = activeFieldIndex;
            _basicItemInfo = basicItemInfo;
            _activeField = _fields[_activeFieldIndex];
            _otherGroups = groups;
            InitializeComponent();
        }

        /// <summary>
        /// Sub-item 0 holds TagId formatted with "g0", which gives plain digits with no group
        /// separators. GetBasicTagInfoFromListView and GetInvokingGroups read it back with
        /// int.Parse, so this column must stay parseable.
        /// </summary>
        private void PopulateGroupsListView()
        {
            productGroupsListView.Items.Clear();

            for (int i = 0; i < _otherGroups.Length; i++)
            {
                ListViewItem item = new ListViewItem(new string[] { string.Format("{0:g0}", _otherGroups[i].TagId), _otherGroups[i].TagName });
                item.Checked = _otherGroups[i].InvokeGroup;
                productGroupsListView.Items.Add(item);
            }

            SetProductGroupButtonCaption();
        }

        /// <summary>
        /// _otherGroups is rebuilt first so that both the caption and the event handlers see the
        /// new check state.
        /// </summary>
        private void RefreshGroupInfo()
        {
            _otherGroups = GetBasicTagInfoFromListView();
            SetProductGroupButtonCaption();
            RefreshParentGroups();
        }

        /// <summary>
        /// Builds a new array in list view order, with one entry per row whether checked or not.
        /// Checked rows become InvokeGroup true.
        /// </summary>
        private BasicTagInfo[] GetBasicTagInfoFromListView()
        {
            BasicTagInfo[] list = new BasicTagInfo[productGroupsListView.Items.Count];

            for (int i = 0; i < productGroupsListView.Items.Count; i++)
            {
                ListViewItem item = productGroupsListView.Items[i];
                BasicTagInfo info = new BasicTagInfo();
                info.TagId = int.Parse(item.SubItems[0].Text);
                info.TagName = item.SubItems[1].Text;
                info.InvokeGroup = item.Checked;
                LogUtils.Trace(string.Format(
                    "Id {0:n0}; Name {1}; Inv {2}",
                    info.TagId,
                    info.TagName,
                    info.InvokeGroup));
                list[i] = info;
            }

            LogUtils.Trace(string.Format("Group Count {0:n0}",
                    list.Length));

            return list;
        }

        /// <summary>
        /// countNonInvokes is incremented for every group, not just unchecked ones, so the caption
        /// reads checked/total. For example, 5 groups with 1 checked gives "Groups(1/5)", and an
        /// empty list gives "Groups(0)".
        /// </summary>
        private void SetProductGroupButtonCaption()
        {
            int countInvokes = 0;
            int countNonInvokes = 0;

            foreach (BasicTagInfo info in _otherGroups)
            {
                if (info.InvokeGroup) countInvokes++;
                countNonInvokes++;
            }

            if (countNonInvokes == 0 && countInvokes == 0)
                productGroupsButton.Text = "Groups(0)";
            else
                productGroupsButton.Text = string.Format("Groups({0:n0}/{1:n0})", countInvokes, countNonInvokes);

        }

        /// <summary>
        /// ShowField runs before SetFocus because SetFocus decides where focus goes from
        /// btnModify.Visible, which ShowField sets.
        /// </summary>
        private void ProfileDetailForm_Load(object sender, EventArgs e)
        {
            ShowItemInfo();
            ShowField();
            SetFocus();
            PopulateGroupsListView();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Fields typed into the textbox give it focus. For "String*" fields the textbox is
        /// disabled, so focus goes to Next or Prev instead.
        /// </summary>
        private void SetFocus()
        {
            if (btnModify.Visible == false)
            {
                Utils.FocusTextbox(newFieldValueTextbox);
            }
            else
            {
                short i = NativeMethods.GetAsyncKeyState((int)Globals.VK_SHIFT);

                // GetAsyncKeyState is negative (its high bit set) while Shift is held. Any other
                // value moves focus to Next.
                if (i >= 0)
                    nextButton.Focus();
                else
                    prevButton.Focus();
            }
        }

        /// <summary>
        /// Redraws the header only from the cached _basicItemInfo. Each flag button is green when
        /// its flag is true and red when it is false.
        /// </summary>
        private void ShowItemInfo()
        {
            upcLabel.Text = Utils.FormatUpc(_basicItemInfo.Upc);
            itemDescriptionLabel.Text = _basicItemInfo.BrandAndDescription;
            sizeUomDeptLabel.Text = _basicItemInfo.SizeUomAndDepartment;
            priceLabel.Text = _basicItemInfo.PricingInfo;

            SetButtonForBoolField(posValidButton, _basicItemInfo.PosValid);
            SetButtonForBoolField(taxAButton, _basicItemInfo.TaxA);
            SetButtonForBoolField(foodStampButton, _basicItemInfo.FoodStamp);
            SetButtonForBoolField(wicButton, _basicItemInfo.Wic);
            SetButtonForBoolField(age18Button, _basicItemInfo.Age18);
            SetButtonForBoolField(age21Button, _basicItemInfo.Age21);
        }

        /// <summary>
        /// If the group panel is open it is closed and its state published first. A failed save
        /// keeps the same field and returns focus to the textbox, so the entry can be corrected.
        /// </summary>
        private void saveNextButton_Click(object sender, EventArgs e)
        {
            if (pnlProductGroups.Visible)
            {
                pnlProductGroups.Visible = false;
                RefreshGroupInfo();
            }

            if (!SaveField())
            {
                Utils.FocusTextbox(newFieldValueTextbox);
                return;
            }
            
            GoNextField();
            ShowField();
            SetFocus();
        }

        private void HandleBack()
        {
            Close();
        }

        /// <summary>
        /// Publishes the group selection before closing if the panel is open. The panel is not
        /// hidden because the form is about to close.
        /// </summary>
        private void quitButton_Click(object sender, EventArgs e)
        {
            if (pnlProductGroups.Visible) RefreshGroupInfo();
            HandleBack();
        }

    /// <summary>
    /// Enter saves the value and moves to another field. Other keys are swallowed for view-only
    /// fields, or filtered by data type.
    /// </summary>
    private void newFieldValueTextbox_KeyPress(object sender, KeyPressEventArgs e)
    {
      bool useNext;
      short i;

      if (pnlProductGroups.Visible)
      {
        pnlProductGroups.Visible = false;
        RefreshGroupInfo();
      }

      if (e.KeyChar != '\r' && _activeField.ViewOnly)
      {
        e.Handled = true;

      }
      else if (e.KeyChar == '\r')
      {
        if (!_activeField.ViewOnly)
        {
          // An empty textbox skips the save but still moves on, so Enter on a blank entry acts as
          // a skip.
          if (newFieldValueTextbox.Text != "")
          {
            if (!SaveField())
            {
              Utils.FocusTextbox(newFieldValueTextbox);
              e.Handled = true;
              return;
            }
          }
        }
        // View-only fields force a move so Enter can step past them. With the checkbox off, an
        // editable field stays put and ShowField clears the textbox.
        useNext = nextAfterEnterCheckbox.Checked;
        if (_activeField.ViewOnly) { useNext = true; }

        if (useNext)
        {
          // Shift+Enter goes to the previous field, and plain Enter goes to the next one.
          i = NativeMethods.GetAsyncKeyState((int)Globals.VK_SHIFT);

          if (i < 0)
            GoPreviousField();
          else
            GoNextField();
        }
        
        ShowField();
        SetFocus();
        e.Handled = true;

      }
      else
      {
        // Character filtering goes by ClrDataType. "String" and unlisted types accept any
        // character, limited only by the MaxLength that SetMaxLength set.
        switch (_activeField.ClrDataType)
        {
          case "String":
            break;
          case "Boolean":
            Utils.HandleKeypressForYesNoTextbox(ref e);
            break;
          case "Decimal":
            Utils.HandleKeypressForNumericTextbox(ref e, true);
            break;
          case "Int32":
          case "Int16":
            Utils.HandleKeypressForNumericTextbox(ref e, false);
            Utils.HandleKeypressForNumericTextbox(ref e, false);
            break;
          case "DateTime":
            Utils.HandleKeypressForDateTextbox(ref e);
            break;
          default:
            break;
        }
      }

    }

        /// <summary>
        /// "String*" fields cannot be typed into. They are changed through btnModify, which stays
        /// disabled for view-only fields.
        /// </summary>
        private void ShowField()
        {
            fieldNameLabel.Text = ItemMaintUtils.GetPromptFromField(_activeField);
            fieldValueLabel.Text = ItemMaintUtils.GetValueFromField(_activeField);

            if (_activeField.ClrDataType == "String*")
            {
                btnModify.Visible = true;
                btnModify.Enabled = _activeField.ViewOnly ? false : true;
                newFieldValueTextbox.Enabled = false;
            }
            else
            {
                newFieldValueTextbox.Enabled = true;
                btnModify.Visible = false;
                SetMaxLength();
                newFieldValueTextbox.Text = "";
            }


            // Shows a 1-based position: index 0 of 12 fields reads "1 of 12".
            visibleFieldsLabel.Text = visibleFieldsLabel.Text = string.Format("{0:n0} of {1:n0}",
                _activeFieldIndex + 1, _fields.Length);

            ShowFieldHelp();
        }

        /// <summary>
        /// Boolean allows 1 character for Y/N and DateTime allows 10. Every other type, including
        /// Decimal, Int32 and Int16, allows 9.
        /// </summary>
        private void SetMaxLength()
        {
            switch (_activeField.ClrDataType)
            {
                case "String":
                    if (newFieldValueTextbox.MaxLength != _activeField.StringMaxLength)
                        newFieldValueTextbox.MaxLength = _activeField.StringMaxLength;
                    break;
                case "Boolean":
                    if (newFieldValueTextbox.MaxLength != 1)
                        newFieldValueTextbox.MaxLength = 1;
                    break;
                case "DateTime":
                    if (newFieldValueTextbox.MaxLength != 10)
                        newFieldValueTextbox.MaxLength = 10;
                    break;
                default:
                    if (newFieldValueTextbox.MaxLength != 9)
                        newFieldValueTextbox.MaxLength = 9;
                    break;
            }
        }

        /// <summary>
        /// Builds a range line for numeric types and appends the field's own help text on a new
        /// line. View-only fields replace all of it with "VIEW ONLY". For example, a Decimal with
        /// bounds 0 and 99.99 shows "Min:0.000, Max:99.990".
        /// </summary>
        private void ShowFieldHelp()
        {
            string typeHelp = "";
            switch (_activeField.ClrDataType)
            {
                case "String":
                    typeHelp = "";
                    break;
                case "Boolean":
                    typeHelp = "Y/N";
                    break;
                case "Decimal":
                    typeHelp = string.Format("Min:{0:n3}, Max:{1:n3}",
                        _activeField.NumericMinVal,
                        _activeField.NumericMaxVal);
                    break;
                case "Int32":
                case "Int16":
                    typeHelp = string.Format("Min:{0:n0}, Max:{1:n0}",
                        _activeField.NumericMinVal,
                        _activeField.NumericMaxVal);
                    break;
                default:
                    typeHelp = "";
                    break;
            }

            if (_activeField.FieldHelpText != "")
            {
                if (typeHelp != "") typeHelp += "\r\n";
                typeHelp += _activeField.FieldHelpText;
            }

            if (_activeField.ViewOnly) typeHelp = "VIEW ONLY";

            fieldHelpLabel.Text = typeHelp;

            // SaveField also reads this visibility to decide whether to play PosUpdated.wav.
            updatesPosLabel.Visible = _activeField.CausesPosUpdate;
        }

        /// <summary>
        /// The request wraps _activeField itself, so ValidateField's writes to request.Field change
        /// _activeField directly. The flag checks after a successful save read the new BoolVal from
        /// it. If validation fails, no service call is made.
        /// </summary>
        private bool SaveField()
        {
            UpdateHHProfileFieldRequest request = new UpdateHHProfileFieldRequest();
            request.Upc = _basicItemInfo.Upc;
            request.Field = _activeField;
            request.UserName = WebRefHelper.CurrentUserId;
            request.Source = "HH ItemMaint";
            request.ProfileNumber = _profileNumber;
            // get product groups
            request.ProductGroups = GetInvokingGroups();

            if (!ValidateField(ref request))
            {
                Utils.PlaySound("error.wav");
                return false;
            }

            // The service call blocks, so the wait cursor is shown only around it.
            Cursor.Current = Cursors.WaitCursor;
            UpdateHHProfileFieldResponse response =
                WebRefHelper.ItemService.UpdateHHProfileField(request);
            Cursor.Current = Cursors.Default;

            messageLabel.Text = response.Status.Message;

            if (!response.Status.Successful)
                Utils.PlaySound("error.wav");

            if (response.Status.Successful)
            {
                // The server's copy of the field replaces the array entry, and the value label
                // shows it the next time this field is displayed.
                _fields[_activeFieldIndex] = response.Field;

                Utils.PlaySound("buzz.wav");

                if (updatesPosLabel.Visible)
                    Utils.PlaySound("PosUpdated.wav");

                // These six ScreenType/ScreenName pairs match the header flag buttons. A save of
                // one of them copies the new boolean into _basicItemInfo and redraws the header.
                if (_activeField.ScreenType == "ITEMINFO" &&
                    _activeField.ScreenName == "POSVALID")
                {
                    _basicItemInfo.PosValid = _activeField.BoolVal;
                    ShowItemInfo();
                }

                if (_activeField.ScreenType == "J4680" &&
                    _activeField.ScreenName == "TAXTYPEA")
                {
                    _basicItemInfo.TaxA = _activeField.BoolVal;
                    ShowItemInfo();
                }

                if (_activeField.ScreenType == "J4680" &&
                    _activeField.ScreenName == "FOODSTAMP")
                {
                    _basicItemInfo.FoodStamp = _activeField.BoolVal;
                    ShowItemInfo();
                }

                if (_activeField.ScreenType == "ITEMINFO" &&
                    _activeField.ScreenName == "WICFLAG")
                {
                    _basicItemInfo.Wic = _activeField.BoolVal;
                    ShowItemInfo();
                }

                if (_activeField.ScreenType == "J4680" &&
                    _activeField.ScreenName == "USEROPTION1")
                {
                    _basicItemInfo.Age18 = _activeField.BoolVal;
                    ShowItemInfo();
                }

                if (_activeField.ScreenType == "J4680" &&
                    _activeField.ScreenName == "RESTRICTSALEH")
                {
                    _basicItemInfo.Age21 = _activeField.BoolVal;
                    ShowItemInfo();
                }

            }

            return response.Status.Successful;
        }

        /// <summary>
        /// Collects only the checked rows, then copies them into an array of exactly that size.
        /// With nothing checked it returns an empty array.
        /// </summary>
        private MinimalTag[] GetInvokingGroups()
        {
            List<MinimalTag> lst = new List<MinimalTag>();

            for (int i = 0; i < productGroupsListView.Items.Count; i++)
            {
                ListViewItem item = productGroupsListView.Items[i];
                if (!item.Checked) continue;
                MinimalTag tag = new MinimalTag();
                tag.TagId = int.Parse(item.SubItems[0].Text);
                tag.TagName = item.SubItems[1].Text;
                lst.Add(tag);
            }

            MinimalTag[] a = new MinimalTag[lst.Count];
            for (int i = 0; i < lst.Count;i++)
            {
                a[i] = new MinimalTag();
                a[i].TagId = lst[i].TagId;
                a[i].TagName = lst[i].TagName;
            }

            return a;
        }


    /// <summary>
    /// Parses the textbox according to ClrDataType and writes the value into the matching slot of
    /// request.Field. It returns true only when parsing and the range check both pass. Parse and
    /// conversion exceptions are caught, so bad input simply returns false.
    /// </summary>
    private bool ValidateField(ref UpdateHHProfileFieldRequest request)
    {
      bool isValid = false;

      decimal nVal;
      int i32Val, i32MinVal, i32MaxVal;
      short i16Val, i16MinVal, i16MaxVal;
      DateTime dtVal;

      switch (_activeField.ClrDataType)
      {
        case "String":
          if (newFieldValueTextbox.Text != "")
          {
            request.Field.StringVal = newFieldValueTextbox.Text;
            isValid = true;
          }
          break;
        case "Boolean":
          // "y" and "n" are accepted in either case. Anything else, including empty text, fails.
          if ((newFieldValueTextbox.Text.ToUpper() == "Y") ||
              (newFieldValueTextbox.Text.ToUpper() == "N"))
          {
            isValid = true;
            if (newFieldValueTextbox.Text.ToUpper() == "Y")
              request.Field.BoolVal = true;
            else
              request.Field.BoolVal = false;
          }
          break;
        case "Decimal":
          try
          {
            nVal = decimal.Parse(newFieldValueTextbox.Text);
            // Both bounds are inclusive: with min 1 and max 10, the values 1 and 10 pass and 10.5
            // fails. This is the only branch that sets a message on failure.
            if (nVal >= _activeField.NumericMinVal &&
              nVal <= _activeField.NumericMaxVal)
            {
              request.Field.DecimalVal = nVal;
              isValid = true;
            }
            else
            {
              messageLabel.Text = "Invalid value.";
            }
          }
          catch (Exception)
          {
          }
          break;
        case "Int32":
          try
          {
            i32Val = int.Parse(newFieldValueTextbox.Text);
            // Convert.ToInt32 rounds a decimal bound to the nearest integer, with halves going to
            // the even one, so a minimum of 1.5 becomes 2. A bound outside Int32 range throws and
            // is treated as invalid.
            i32MinVal = Convert.ToInt32(_activeField.NumericMinVal);
            i32MaxVal = Convert.ToInt32(_activeField.NumericMaxVal);

            if (i32Val >= i32MinVal &&
              i32Val <= i32MaxVal)
            {
              request.Field.IntVal = i32Val;
              isValid = true;
            }
          }
          catch (Exception)
          {
          }
          break;
        case "Int16":
          try
          {
            // short.Parse rejects text outside -32768..32767, and that exception is caught. A
            // bound that does not fit Int16 also fails the same way.
            i16Val = short.Parse(newFieldValueTextbox.Text);
            i16MinVal = Convert.ToInt16(_activeField.NumericMinVal);
            i16MaxVal = Convert.ToInt16(_activeField.NumericMaxVal);

            if (i16Val >= i16MinVal &&
              i16Val <= i16MaxVal)
            {
              request.Field.ShortVal = i16Val;
              isValid = true;
            }
          }
          catch (Exception)
          {
          }
          break;
        case "DateTime":
          try
          {
            // Parsed with the current culture and no range check. Any date the parser accepts is
            // valid.
            dtVal = DateTime.Parse(newFieldValueTextbox.Text);
            request.Field.DateTimeVal = dtVal;
            isValid = true;
          }
          catch (Exception)
          {
          }
          break;
        default:
          break;
      }
      return isValid;
    }

        /// <summary>
        /// Wraps forward: with 5 fields, index 4 goes to 0.
        /// </summary>
        private void GoNextField()
        {
            _activeFieldIndex++;
            if (_activeFieldIndex > _fields.Length - 1) _activeFieldIndex = 0;
            _activeField = _fields[_activeFieldIndex];
        }

        /// <summary>
        /// Wraps backward: index 0 goes to Length - 1.
        /// </summary>
        private void GoPreviousField()
        {
            _activeFieldIndex--;
            if (_activeFieldIndex < 0) _activeFieldIndex = _fields.Length - 1;
            _activeField = _fields[_activeFieldIndex];
        }

        private void prevButton_Click(object sender, EventArgs e)
        {
            if (pnlProductGroups.Visible)
            {
                pnlProductGroups.Visible = false;
                RefreshGroupInfo();
            }

            GoPreviousField();
            ShowField();
            SetFocus();
        }

        private void nextButton_Click(object sender, EventArgs e)
        {
            if (pnlProductGroups.Visible)
            {
                pnlProductGroups.Visible = false;
                RefreshGroupInfo();
            }

            GoNextField();
            ShowField();
            SetFocus();
        }

        private void newFieldValueTextbox_TextChanged(object sender, EventArgs e)
        {

        }

        private void SetButtonForBoolField(Button button, bool boolVal)
        {
            if (boolVal)
                button.BackColor = Color.Green;
            else
                button.BackColor = Color.Red;
        }

        #region IEscKey Members

        /// <summary>
        /// With the panel open, Esc unchecks every group, publishes the empty selection and closes
        /// the panel. Otherwise it closes the form.
        /// </summary>
        public void HandleEscKey()
        {
            if (pnlProductGroups.Visible)
            {
                for (int i = 0; i < productGroupsListView.Items.Count; i++)
                {
                    ListViewItem item = productGroupsListView.Items[i];
                    item.Checked = false;
                }
                RefreshGroupInfo();
                pnlProductGroups.Visible = false;
            }
            else
                HandleBack();
        }

        /// <summary>
        /// An empty UPC does nothing. On success, the header labels are written directly from the
        /// response and then cached. The fields are reloaded for the same profile while the current
        /// field index is kept.
        /// </summary>
        private void GetItem(string upc)
        {
            if (upc == "") return;

            SetWait(string.Format("Loading '{0}'", upc));

            GetItemRequest request = new GetItemRequest();

            request.Upc = upc;
            GetItemResponse response =
              WebRefHelper.ItemService.GetItem(request);

            // A null Upc is treated as not on file even when the status is successful.
            if (!response.Status.Successful || response.Item.Upc == null)
            {
                MessageBox.Show("Not on file", "Item Maint.");
            }
            else
            {
                upcLabel.Tag = response.Item.Upc;
                upcLabel.Text = Utils.FormatUpc(response.Item.Upc);
                itemDescriptionLabel.Text =
                  string.Format("{0} {1}", response.Item.BrandName,
                  response.Item.ItemDescription);
                sizeUomDeptLabel.Text =
                  string.Format("{0:n3}{1}, {2}-{3}", response.Item.ProductSize,
                  response.Item.Uom,
                  response.Item.DepartmentId,
                  response.Item.DepartmentName);
        SetButtonForBoolField(posValidButton, response.Item.PosValid);
        SetButtonForBoolField(taxAButton, response.Item.TaxA);
        SetButtonForBoolField(foodStampButton, response.Item.FoodStamp);
        SetButtonForBoolField(wicButton, response.Item.Wic);
        SetButtonForBoolField(age18Button, response.Item.User1);
        SetButtonForBoolField(age21Button, response.Item.RestrictSaleHours);

                string normPrice =
                  string.Format("N-{0:n2}", response.Item.NormalPrice);
                // A deal quantity above 1 shows quantity and price, so quantity 3 at 5 gives
                // "N-3/5.00". Otherwise the text is "N-5.00".
                if (response.Item.NormalDealQty > 1) normPrice =
                    string.Format("N-{0:n0}/{1:n2}", response.Item.NormalDealQty,
                    response.Item.NormalPrice);


                string currPrice =
                  string.Format("C-{0:n2}", response.Item.CurrentPrice);
                if (response.Item.CurrentDealQty > 1) currPrice =
                    string.Format("C-{0:n0}/{1:n2}", response.Item.CurrentDealQty,
                    response.Item.CurrentPrice);
                priceLabel.Text = normPrice + ", " + currPrice;

                UpdateBasicItemInfo(response.Item);
                _basicItemInfo.Upc = response.Item.Upc;

                GetHHItemDataByProfileRequest hhReq = new
                    GetHHItemDataByProfileRequest();

                hhReq.Upc = response.Item.Upc;
                hhReq.ProfileNumber = _profileNumber;

                GetHHItemDataByProfileResponse hhResp =
                    WebRefHelper.ItemService.GetHHItemDataByProfile(
                    hhReq);

                // The reloaded array must have more entries than _activeFieldIndex, or the lookup
                // below throws.
                _fields = hhResp.Fields;
                _activeField = _fields[_activeFieldIndex];

                ShowField();

                SetReady();

            }

        }

        /// <summary>
        /// Uses the same description and size/department formats as the labels in GetItem, so that
        /// a later ShowItemInfo reproduces those lines.
        /// </summary>
        private void UpdateBasicItemInfo(Item item)
        {
            _basicItemInfo.Upc = item.Upc;
            _basicItemInfo.BrandAndDescription = string.Format(
              "{0} {1}", item.BrandName,
              item.ItemDescription);
            _basicItemInfo.SizeUomAndDepartment = string.Format(
            "{0:n3}{1}, {2}-{3}", item.ProductSize,
            item.Uom,
            item.DepartmentId,
            item.DepartmentName);
            _basicItemInfo.PosValid = item.PosValid;
            _basicItemInfo.TaxA = item.TaxA;
            _basicItemInfo.FoodStamp = item.FoodStamp;
            _basicItemInfo.Wic = item.Wic;
            _basicItemInfo.Age18 = item.User1;
            _basicItemInfo.Age21 = item.RestrictSaleHours;
        }


    /// <summary>
    /// Update() repaints the label right away so the message shows before the blocking service call
    /// that follows.
    /// </summary>
    private void SetWait(string message)
    {
      messagePanel.BackColor = Color.Red;
      messageLabel.Text = message;
      messageLabel.Visible = true;
      messageLabel.Update();
      Cursor.Current = Cursors.WaitCursor;

    }

    private void SetReady()
    {
      messageLabel.Text = "";
      messageLabel.Visible = false;
      Cursor.Current = Cursors.Default;
      messagePanel.BackColor = Color.DimGray;
    }

    #endregion IEscKey Members

        #region IItemSearch Members

        /// <summary>
        /// OnDecode reads this value after the choose dialog closes with OK.
        /// </summary>
        public void SetUpc(string upc)
        {
            _upcForMultipleSkus = upc;
        }

        #endregion

        #region IDecoding Members

        /// <summary>
        /// The scanner is connected only while this form is active, and is released on Deactivate.
        /// </summary>
        private void ProfileDetailForm_Activated(object sender, EventArgs e)
        {
            WELVAVOUtils.ConnectScanner(this);
        }

        private void ProfileDetailForm_Deactivate(object sender, EventArgs e)
        {
            WELVAVOUtils.DisconnectScanner(this);
        }

        public void HookKeyDown()
        {
            if (_keyDownHooked) return;
            KeyDown += new KeyEventHandler(ProfileDetailForm_KeyDown);
            _keyDownHooked = true;
        }

        public void UnhookKeyDown()
        {
            if (!_keyDownHooked) return;
            KeyDown -= new KeyEventHandler(ProfileDetailForm_KeyDown);
            _keyDownHooked = false;
        }

        #endregion

        #region IDecoding Members

        /// <summary>
        /// Code 128 scans are looked up as a SKU, and any other symbology is expanded to a UPC. For
        /// a SKU, a failure with no duplicates shows the service message and stops. Success with
        /// more than one duplicate opens a chooser. Success with zero duplicates uses the returned
        /// UPC. Any other outcome leaves upc empty, so GetItem returns at once.
        /// </summary>
        public void OnDecode(DecodeEventArgs args)
        {
            string upc = string.Empty;
            // Cleared first so a choice left over from an earlier scan cannot be loaded.
            _upcForMultipleSkus = string.Empty;

            if (args.Symbology == Symbology.Code128)
            {
                // try to get the upc by the sku
                GetItemRequest request = new GetItemRequest();
                request.Sku = args.Data;
                GetItemResponse response = WebRefHelper.ItemService.GetItem(request);

                if (!response.Status.Successful
                    && response.DuplicateSkuCount == 0)
                {
                    MessageBox.Show(response.Status.Message, "Item Maint.",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Hand,
                            MessageBoxDefaultButton.Button1);
                    return;
                }

                // if we have multiple sku matches then let the user choose
                // from a list of skus by description
                if (response.Status.Successful
                    && response.DuplicateSkuCount > 1)
                {
                    string context = string.Format("Choose item for sku {0}", request.Sku);
                    ChooseItemForm chooseForm = new ChooseItemForm(response.DuplicateSkus, this, context);

                    DialogResult d =
                    Dialogs.ShowDialog(chooseForm, true);

                    // Whatever SetUpc stored during the dialog is loaded. This path returns
                    // without moving focus to the textbox.
                    if (d == DialogResult.OK) GetItem(_upcForMultipleSkus);
                    return;
                }

                // a single match gives the upc directly
                if (response.Status.Successful
                   && response.DuplicateSkuCount == 0)
                    upc = response.Upc;
            }
            else
            {
                upc = WELVAVOUtils.ExpandUpc(args);
            }

            GetItem(upc);
            Utils.FocusTextbox(newFieldValueTextbox);

        }


        #endregion

        /// <summary>
        /// The Print key starts a scan.
        /// </summary>
        private void ProfileDetailForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Print)
            {
                WELVAVOUtils.ScanBarcode(this);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Releasing Print re-attaches KeyDown through HookKeyDown, which does nothing while the
        /// flag is still true.
        /// </summary>
        private void ProfileDetailForm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Print)
            {
              HookKeyDown();
              e.Handled = true;
            }
        }

        private void nextAfterEnterCheckbox_Click(object sender, EventArgs e)
        {
          Utils.FocusTextbox(newFieldValueTextbox);
        }

        /// <summary>
        /// Toggles the panel and republishes the groups on both open and close.
        /// </summary>
        private void productGroupsButton_Click(object sender, EventArgs e)
        {
            pnlProductGroups.Visible = !pnlProductGroups.Visible;
            RefreshGroupInfo();
        }


        private void noGroupsButton_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < productGroupsListView.Items.Count; i++)
            {
                ListViewItem item = productGroupsListView.Items[i];
                item.Checked = false;
            }

            RefreshGroupInfo();
            pnlProductGroups.Visible = false;

        }

        /// <summary>
        /// The "Choose" button keeps the current checks, publishes them and hides the panel.
        /// </summary>
        private void allGroupsButton_Click(object sender, EventArgs e)
        {
            RefreshGroupInfo();
            pnlProductGroups.Visible = false;
        }

        /// <summary>
        /// The delegate is copied to a local first, so a handler removed between the null check and
        /// the call cannot cause a null invocation.
        /// </summary>
        protected virtual void RefreshParentGroups()
        {
            EventHandler<UpdateParentGroupsEventArgs> handler = UpdateParentGroups;

            if (handler != null)
            {
                UpdateParentGroupsEventArgs eventArgs = new UpdateParentGroupsEventArgs(_otherGroups);
                handler(this, eventArgs);
            }
        }

        /// <summary>
        /// The "None" button unchecks every row, publishes the empty selection and hides the panel.
        /// </summary>
        private void noGroupsButton_Click_1(object sender, EventArgs e)
        {
            for (int i = 0; i < productGroupsListView.Items.Count; i++)
            {
                ListViewItem item = productGroupsListView.Items[i];
                item.Checked = false;
            }

            RefreshGroupInfo();
            pnlProductGroups.Visible = false;
        }

        /// <summary>
        /// Unchecks every other row whenever a row's check state changes, so the list behaves as a
        /// single choice.
        /// </summary>
        private void productGroupsListView_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            for (int i = 0; i < productGroupsListView.Items.Count; i++)
            {
                if (i == e.Index) continue;
                ListViewItem item = productGroupsListView.Items[i];
                item.Checked = false;
            }
        }

        private void productGroupsListView_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the list acts like the Choose button.
            if (e.KeyCode == Keys.Enter)
            {
                RefreshGroupInfo();
                pnlProductGroups.Visible = false;
            }
        }


    /// <summary>
    /// Only the ITEMINFO/PRIMARYVENDOR field has an editor here. Other "String*" fields do nothing
    /// when the button is pressed. After OK, the item and its fields are reloaded and NeedsRefresh
    /// is set.
    /// </summary>
    private void btnModify_Click(object sender, EventArgs e)
    {
      if (_activeField.ScreenType == "ITEMINFO" &&
        _activeField.ScreenName == "PRIMARYVENDOR")
      {
        Cursor.Current = Cursors.WaitCursor;
        SetPrimarySupplierForm pvForm =
          new SetPrimarySupplierForm(LastUpc,
          itemDescriptionLabel.Text, _activeField.StringVal);

        try
        {
          DialogResult dr = Dialogs.ShowDialog(pvForm);

          if (dr == DialogResult.OK)
          {
            GetItem(LastUpc);
            _needsRefresh = true;
          }
        }
        finally
        {
          // The dialog is disposed in finally, so it is released even if ShowDialog or the reload
          // throws.
          if (pvForm != null)
            pvForm.Dispose();
        }

      }
    }
  }
}
