/*
 * Looks up one item by typed UPC, a six-character sku or a scanned barcode, shows its prices,
 * margins, flags and product groups, and lists the fields of one numbered profile for that item.
 * Every lookup ends in GetItem, which calls the item service twice: first for the item, then for
 * the profile's field data, which it stores in _fields and draws with ShowFields. The field list
 * pages forward by ten from the command box, and a field number or Enter on a row opens
 * ProfileDetailForm; the item is reloaded afterwards if the child changed the UPC or asked for a
 * refresh. The group list view holds the working group choice, and RefreshGroupInfo copies it into
 * _groups before any child form opens or a panel closes; a child form can push groups back through
 * an event. Loaded-item state lives in the controls themselves: upcLabel.Tag holds the raw UPC,
 * and the flag buttons' colors hold the flags that GetBasicItemInfo reads back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CydeRex.Lib;
using CydeRex.Biz;
using CydeRex.Biz.Item;
using CydeRex.Store.Biz.WebServices.Schema;

namespace ItemMaint
{
	/// <summary>
	/// Its public members SetUpc, HandleEscKey, OnDecode, HookKeyDown and UnhookKeyDown are the
	/// calls other code makes into it; everything else runs from control events.
	/// </summary>
	public class ProfileHeaderForm : System.Windows.Forms.Form, IItemSearch, IEscKey, IDecoding
	{
		private System.Windows.Forms.Label upcLabel;
		private System.Windows.Forms.Label sizeUomDeptLabel;
		private System.Windows.Forms.Label itemDescriptionLabel;
		private System.Windows.Forms.TextBox itemTextBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button updatePosButton;
		private System.Windows.Forms.Button quickLabelButton;
		private System.Windows.Forms.Button quickSignButton;
		private System.Windows.Forms.Button quitButton;
		private System.Windows.Forms.Button moreButton;
		private System.Windows.Forms.Button clearButton;
		private System.Windows.Forms.Panel pnlMoreButtons;
		private System.Windows.Forms.Button weeklySalesButton;
		private System.Windows.Forms.Button labelRequestButton;
		private System.Windows.Forms.Button searchButton;
		private System.Windows.Forms.TextBox commandTextbox;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Panel messagePanel;
		private System.Windows.Forms.Label messageLabel;
		private System.Windows.Forms.Label profileNameLabel;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ListView fieldListView;
		private System.Windows.Forms.Label visibleFieldsLabel;
		private System.Windows.Forms.Button posValidButton;
		private System.Windows.Forms.Button taxAButton;
		private System.Windows.Forms.Button foodStampButton;
		private System.Windows.Forms.Button wicButton;
		private System.Windows.Forms.Button age18Button;
		private System.Windows.Forms.Button age21Button;
		private System.Windows.Forms.Button cloneButton;
		private System.Windows.Forms.Button createItemButton;
		private System.Windows.Forms.Button productGroupsButton;
		private System.Windows.Forms.Panel pnlProductGroups;
		private System.Windows.Forms.ListView productGroupsListView;
		private System.Windows.Forms.ColumnHeader colTagId;
		private System.Windows.Forms.ColumnHeader colTagName;
		private System.Windows.Forms.Button noGroupsButton;
		private System.Windows.Forms.Button allGroupsButton;
		private System.Windows.Forms.Label normalGMLabel;
		private System.Windows.Forms.Label currentGMLabel;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label currentPriceLabel;
		private System.Windows.Forms.Label normalPriceLabel;

		/// <summary>
		/// Zero-based index of the profile field shown in the first list row; moved in steps of ten
		/// by an empty Enter in the command box.
		/// </summary>
		private int _firstFieldIndex = 0;
		/// <summary>
		/// Sent with every GetHHItemDataByProfile request and passed on to ProfileDetailForm.
		/// </summary>
		private int _profileNumber = 0;
		private string _profileName = "";

		private Font _boldFont = new Font("Tahoma", 9, FontStyle.Bold);
		private Font _normalFont = new Font("Tahoma", 9, FontStyle.Regular);

		/// <summary>
		/// Null until the first item loads; while null the command box ignores Enter and ShowFields
		/// does nothing.
		/// </summary>
		private HHProfileField[] _fields;
		ItemSearchForm _searchForm;
		/// <summary>
		/// Set true only when the last GetItem found no item; Create Item runs only in that state
		/// and Clone Item only outside it.
		/// </summary>
		bool _notOnFile = false;
		/// <summary>
		/// Starts true because InitializeComponent already subscribes ProfileHeaderForm_KeyDown, so
		/// the first HookKeyDown call adds no second handler.
		/// </summary>
		bool _keyDownHooked = true;

		// used to store basic tag info (id,name,invoke)
		private BasicTagInfo[] _groups;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public ProfileHeaderForm(int profileNumber, string profileName)
		{
			// Controls must exist before the fields are set, because Load later reads _profileName
			// into profileNameLabel.
			InitializeComponent();
			_profileNumber=profileNumber;
			_profileName=profileName;
		}

		private void ProfileForm_Load(object sender, System.EventArgs e)
		{
			// System options are read before IsChainStore is tested below.
			UIManager.ReadSystemOptions();
			visibleFieldsLabel.Text = "";
			profileNameLabel.Text = _profileName;
			// ClearItem blanks the designer's placeholder texts and puts focus in the item box.
			ClearItem();

			// disable item creation if this is a chain store
			if (UIManager.IsChainStore)
			{
				createItemButton.Enabled = cloneButton.Enabled = false;
			}

		}

		/// <summary>
		/// Enter (13) or Tab (9) starts a lookup, backspace (8) passes through, and every other
		/// non-digit key is dropped.
		/// </summary>
		private void itemTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// let backspace be handled
			if (e.KeyChar==8) return;

			if(e.KeyChar==13||e.KeyChar==9)
			{
				Cursor.Current=Cursors.WaitCursor;

				// 28 jan 07: check for sku
				if(itemTextBox.Text.Length==6)
				{
					// attempt to find item via sku
					GetItemRequest req = new GetItemRequest();
					req.Sku = itemTextBox.Text;
					GetItemResponse resp = WebRefHelper.ItemService.GetItem(req);
					// More than one item shares the sku, so the user picks one. On OK, GetItem
					// loads whatever is in the item box; on any other result nothing loads, and
					// the key is not marked handled.
					if (resp.Status.Successful && resp.DuplicateSkuCount > 1)
					{
						// handle dups
						string msg = string.Format("Choose item for sku {0}", req.Sku);
						ChooseItemForm f = new ChooseItemForm(resp.DuplicateSkus, this, msg);
						DialogResult dr = Dialogs.ShowDialog(f, true);
						if (dr == DialogResult.OK) GetItem();
						return;
					}

					// show item found via sku
					if (resp.Status.Successful && resp.DuplicateSkuCount == 0) itemTextBox.Text = resp.Upc;
				}

				// normal validation
				GetItem();
				e.Handled=true;
			}
			else if(e.KeyChar < '0' || e.KeyChar > '9')
			{
				// ignore anything but digits
				e.Handled = true;
			}
		}

		private void ClearItem()
		{
			// An empty Tag is what SetPnlProductGroupsHideFocus reads as no item loaded, and
			// GetBasicItemInfo copies it as the UPC.
			upcLabel.Tag = upcLabel.Text = "";
			itemDescriptionLabel.Text = "";
			sizeUomDeptLabel.Text = "";

			// Only the value column is blanked; field numbers and prompts stay until ShowFields
			// rewrites them.
			for(int i=0;i< fieldListView.Items.Count;i++)
				fieldListView.Items[i].SubItems[2].Text="";
			// The neutral color makes GetBasicItemInfo read every flag as false, because it treats
			// only Green as true.
			posValidButton.BackColor=SystemColors.Control;
			taxAButton.BackColor=SystemColors.Control;
			foodStampButton.BackColor=SystemColors.Control;
			wicButton.BackColor=SystemColors.Control;
			age18Button.BackColor=SystemColors.Control;
			age21Button.BackColor=SystemColors.Control;

			normalPriceLabel.Text = currentPriceLabel.Text = normalGMLabel.Text = currentGMLabel.Text = "";

			productGroupsButton.Text="Groups(0)";
			productGroupsListView.Items.Clear();
			itemTextBox.Text="";
			FocusItem();

		}

		private void FocusCommand()
		{			
			Utils.FocusTextbox(commandTextbox);
		}

		private void FocusItem()
		{			
			Utils.FocusTextbox(itemTextBox);
		}

		/// <summary>
		/// The chosen color is the only store of the flag's value; GetBasicItemInfo later compares
		/// it with Color.Green.
		/// </summary>
		private void SetButtonForBoolField(Button button, bool boolVal)
		{	
			if(boolVal)
				button.BackColor=Color.Green;
			else
				button.BackColor=Color.Red;
		}

		/// <summary>
		/// Lookup keys on the item box text. An empty box just restores the ready state, so nothing
		/// is cleared.
		/// </summary>
		private void GetItem()
		{
			if(itemTextBox.Text=="")
			{
				SetReady();
				return;
			}

			SetWait(string.Format("Loading '{0}'", itemTextBox.Text));
			_notOnFile = false;
			
			GetItemRequest req = new GetItemRequest();
			req.Upc = itemTextBox.Text;
			GetItemResponse resp = WebRefHelper.ItemService.GetItem(req);

			// The not-found branch clears first and then writes the expanded UPC taken from
			// req.Upc, because ClearItem also empties the item box.
			if(!resp.Status.Successful|| resp.Item.Upc == null)
			{
				ClearItem();
				upcLabel.Text = Utils.FormatUpc(WELVAVOUtils.ExpandUpc(req.Upc));
				itemDescriptionLabel.Text = "NOT ON FILE";
				messageLabel.Text = resp.Status.Message;
				SetReady();
				Utils.PlaySound("not.wav");
				FocusItem();
				// Set last so that Create Item becomes available for the UPC just shown.
				_notOnFile = true;
			}
			else
			{
				upcLabel.Tag = resp.Item.Upc;
				upcLabel.Text = Utils.FormatUpc(resp.Item.Upc);
				itemDescriptionLabel.Text = string.Format("{0} {1}", resp.Item.BrandName, resp.Item.ItemDescription);
				sizeUomDeptLabel.Text = string.Format("{0:n3}{1}, {2}-{3}", 
					resp.Item.ProductSize,
					resp.Item.Uom,
					resp.Item.DepartmentId,
					resp.Item.DepartmentName);

				// The caption comes from the button's Tag, so a pending label request adds a star
				// without piling up stars on repeated loads: Tag "QLabel" gives "*QLabel".
				if (resp.Item.LabelRequestDate != DateTime.MinValue)
					quickLabelButton.Text = string.Format("*{0}", quickLabelButton.Tag);
				else
					quickLabelButton.Text = string.Format("{0}", quickLabelButton.Tag);

				SetButtonForBoolField(posValidButton, resp.Item.PosValid);
				SetButtonForBoolField(taxAButton, resp.Item.TaxA);
				SetButtonForBoolField(foodStampButton, resp.Item.FoodStamp);
				SetButtonForBoolField(wicButton, resp.Item.Wic);
				SetButtonForBoolField(age18Button, resp.Item.User1);
				SetButtonForBoolField(age21Button, resp.Item.RestrictSaleHours);

				// A deal quantity above one shows as quantity/price; for example, NormalDealQty 3
				// and NormalPrice 5 give "3/5.00", while a quantity of 1 gives "5.00".
				string npTemp = string.Format("{0:n2}", resp.Item.NormalPrice);
				if (resp.Item.NormalDealQty > 1)
					npTemp = string.Format("{0:n0}/{1:n2}", resp.Item.NormalDealQty, resp.Item.NormalPrice);

				string cpTemp = string.Format("{0:n2}", resp.Item.CurrentPrice);
				if (resp.Item.CurrentDealQty > 1)
					cpTemp = string.Format("{0:n0}/{1:n2}", resp.Item.CurrentDealQty, resp.Item.CurrentPrice);

				normalPriceLabel.Text = npTemp;
				currentPriceLabel.Text = cpTemp;
				normalGMLabel.Text = string.Format("{0:n2}%", resp.Item.NormalGrossMarginPct);
				currentGMLabel.Text = string.Format("{0:n2}%", resp.Item.CurrentGrossMarginPct);

				// Group rows are rebuilt unchecked on every load, so no group is chosen right
				// after a lookup.
				RefreshGroupsList(resp.Item.ProductGroupsCount, resp.Item.ProductGroups);

				// The profile field data is requested only after the item lookup succeeds, using
				// the UPC the service returned rather than the typed text.
				GetHHItemDataByProfileRequest req2 = new GetHHItemDataByProfileRequest();
				req2.Upc=resp.Item.Upc;
				req2.ProfileNumber=this._profileNumber;
				GetHHItemDataByProfileResponse resp2 = WebRefHelper.ItemService.GetHHItemDataByProfile(req2);
				_fields = resp2.Fields;
				ShowFields();

				FocusCommand();
				SetReady();
			}				
		}

		/// <summary>
		/// Rows are added only when groupCount is above zero; the rows come from the tag array, and
		/// the caption is then rebuilt from the list.
		/// </summary>
		private void RefreshGroupsList(int groupCount, MinimalTag[] tag)
		{
			productGroupsListView.Items.Clear();
			bool hasGroups = groupCount>0;
			if(hasGroups)
			{
				Utils.PlaySound("connect.wav");
				for(int i=0;i<tag.Length;i++)
					productGroupsListView.Items.Add(new ListViewItem(new string[]{string.Format("{0:g0}", tag[i].TagId), tag[i].TagName}));
			}		

			RefreshGroupInfo();
		}

		/// <summary>
		/// Must run before _groups is read anywhere, because the check boxes in the list view are
		/// the only place the user's choice changes.
		/// </summary>
		private void RefreshGroupInfo()
		{
			_groups = GetBasicTagInfoFromListView();
			SetProductGroupButtonCaption();
		}

		private void SetProductGroupButtonCaption()
		{
			int invokedCount = 0;
			int totalCount = 0;
			foreach(BasicTagInfo tag in _groups)
			{
				if(tag.InvokeGroup) invokedCount++;
				totalCount++;
			}

			// With no groups the caption is "Groups(0)"; otherwise it shows checked out of total,
			// for example one of three checked gives "Groups(1/3)".
			if(totalCount==0 && invokedCount==0)
				productGroupsButton.Text = string.Format("Groups(0)");
			else
				productGroupsButton.Text = string.Format("Groups({0:n0}/{1:n0})", invokedCount, totalCount);
		}

		/// <summary>
		/// Fills rows from _firstFieldIndex to the last field, reusing existing rows and adding
		/// rows as needed; rows beyond the new count are left as they were.
		/// </summary>
		private void ShowFields()
		{
			if(_fields==null) return;

			int shownCount = 0;
			// Rows already in the list get their number, prompt and value columns rewritten for
			// the field now shown in that row.
			for(int i=0;i<_fields.Length;i++)
			{
				// Column 0 holds the one-based field number, which fieldListView_KeyDown parses
				// back to choose the field, so a row maps correctly on any page.
				int fieldIndex = _firstFieldIndex+i;
				if(fieldIndex>=_fields.Length)
					break;

				HHProfileField field = _fields[fieldIndex];	
				string prompt = ItemMaintUtils.GetPromptFromField(field);
				string val = ItemMaintUtils.GetValueFromField(field);

				if(fieldListView.Items.Count<i+1)
					fieldListView.Items.Add(new ListViewItem(new string[]{string.Format("{0:n0}", fieldIndex+1),prompt,val}));
				else
				{
					ListViewItem item = fieldListView.Items[i];
					item.SubItems[0].Text=string.Format("{0:n0}", fieldIndex+1);
					item.SubItems[1].Text=prompt;
					item.SubItems[2].Text=val;
				}

				shownCount++;
			}

			// With 25 fields and _firstFieldIndex 10, rows show fields 11 to 25 and the label
			// reads "11-25/25".
			visibleFieldsLabel.Text = string.Format("{0:n0}-{1:n0}/{2:n0}", _firstFieldIndex+1, _firstFieldIndex+shownCount, _fields.Length);
		}

		private void SetWait(string message)
		{
			messagePanel.BackColor = Color.Red;
			messageLabel.Text = message;
			messageLabel.Visible = true;
			// Forces an immediate repaint so the message is visible before the blocking service
			// call that follows.
			messageLabel.Update();
			Cursor.Current=Cursors.WaitCursor;
		}

		private void SetReady()
		{
			messageLabel.Text = "";
			messageLabel.Visible = false;		
			Cursor.Current=Cursors.Default;
			messagePanel.BackColor = Color.DimGray;
		}

		private void searchButton_Click(object sender, System.EventArgs e)
		{
			// store any group changes
			if (pnlProductGroups.Visible)
				RefreshGroupInfo();

			pnlMoreButtons.Visible=pnlProductGroups.Visible=false;
			// One search form is created on first use and reused, so its state carries over
			// between opens.
			if (_searchForm == null)
				_searchForm = new ItemSearchForm(this);

			DialogResult dr = Dialogs.ShowDialog(_searchForm, false);
			if(dr==DialogResult.OK)
				Utils.FocusTextbox(commandTextbox);
		}


		/// <summary>
		/// Public entry that loads a given UPC through the same GetItem path as typing; an empty
		/// string is ignored.
		/// </summary>
		public void SetUpc(string upc)
		{
			if(upc=="") return;
			itemTextBox.Text=upc;
			GetItem();
		}

		private void moreButton_Click(object sender, System.EventArgs e)
		{
			// Toggling the More panel also closes the group panel, keeping its checks first.
			pnlMoreButtons.Visible = !pnlMoreButtons.Visible;

			if (pnlProductGroups.Visible)
			{
				pnlProductGroups.Visible = false;
				RefreshGroupInfo();
			}
		}

		/// <summary>
		/// The scanner is connected only while this form is active and disconnected when it loses
		/// activation.
		/// </summary>
		private void ProfileForm_Activated(object sender, System.EventArgs e)
		{
			WELVAVOUtils.ConnectScanner(this);
		}

		private void ProfileForm_Deactivate(object sender, System.EventArgs e)
		{
			WELVAVOUtils.DisconnectScanner(this);
		}

		/// <summary>
		/// Updates the _keyDownHooked bool and hooks keydowns for print button presses;
		/// not all Intermec devices respond to KeyPress.
		/// </summary>
		public void HookKeyDown()
		{
			// The flag keeps the Print-key handler subscribed at most once, however often
			// HookKeyDown is called.
			if (_keyDownHooked) return;

			this.KeyDown += new KeyEventHandler(ProfileHeaderForm_KeyDown);
			_keyDownHooked = true;
		}

		public void UnhookKeyDown()
		{
			if (!_keyDownHooked) return;

			this.KeyDown -= new KeyEventHandler(ProfileHeaderForm_KeyDown);
			_keyDownHooked = false;
		}

		/// <summary>
		/// Ean13 scans are treated as skus and all other symbologies as UPCs; every path that
		/// reaches the end loads through GetItem, plays a sound and moves focus to the command box.
		/// </summary>
		public void OnDecode(DecodeEventArgs args)
		{
			// 28 jan 07: check for sku
			if (args.Symbology == Symbology.Ean13)
			{
				// attempt to find item via sku
				GetItemRequest req = new GetItemRequest();
				req.Sku = args.Data;
				Cursor.Current=Cursors.WaitCursor;
				GetItemResponse resp = WebRefHelper.ItemService.GetItem(req);
				Cursor.Current=Cursors.Default;
				// A failed lookup with no duplicates stops here with a message box, and the item
				// box is left unchanged.
				if (!resp.Status.Successful && resp.DuplicateSkuCount == 0)
				{
					// general error
					MessageBox.Show(resp.Status.Message, "Item Maint", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
					return;
				}
				else if (resp.Status.Successful && resp.DuplicateSkuCount > 1)
				{
					// handle dups
					string msg = string.Format("Choose item for sku {0}", req.Sku);
					ChooseItemForm f = new ChooseItemForm(resp.DuplicateSkus, this, msg);
					DialogResult dr = Dialogs.ShowDialog(f, true);
					if (dr == DialogResult.OK) 
					{
						GetItem();
						Utils.PlaySound("default.wav");
					}
					return;
				}
				else if (resp.Status.Successful && resp.DuplicateSkuCount == 0)
				{
					// show item found via sku
					itemTextBox.Text = resp.Upc;
				}
			}
			else // DataMatrix or UPC
			{	
				// The decoded value is expanded to a full UPC before it goes into the item box.
				itemTextBox.Text = WELVAVOUtils.ExpandUpc(args);
			}

			// normal validation of upc
			GetItem();
			Utils.PlaySound("default.wav");
			Utils.FocusTextbox(commandTextbox);
		}		

		private void clearButton_Click(object sender, System.EventArgs e)
		{
			ClearItem();
		}

		private void HandleBack()
		{
			// Both the Back button and Escape, when the group panel is hidden, close the form.
			Close();
		}

		private void quitButton_Click(object sender, System.EventArgs e)
		{
			HandleBack();
		}

		private void weeklySalesButton_Click(object sender, System.EventArgs e)
		{
			// store any group changes
			if (pnlProductGroups.Visible)
				RefreshGroupInfo();

			pnlMoreButtons.Visible=pnlProductGroups.Visible=false;
			// An empty UPC label means nothing is shown, so the dialog is not opened.
			if(upcLabel.Text=="") return;
			Cursor.Current=Cursors.WaitCursor;

			// The service and child forms receive the displayed UPC with any dashes removed.
			WeeklyItemSalesForm form=new WeeklyItemSalesForm(upcLabel.Text.Replace("-", ""), itemDescriptionLabel.Text, sizeUomDeptLabel.Text);
			Dialogs.ShowDialog(form, true);
		}

		private void labelRequestButton_Click(object sender, System.EventArgs e)
		{			
			// store any group changes
			if (pnlProductGroups.Visible)
				RefreshGroupInfo();

			pnlMoreButtons.Visible=pnlProductGroups.Visible=false;
			if(upcLabel.Text=="") return;
			LabelRequestForm form=new LabelRequestForm(this, upcLabel.Text.Replace("-", ""));
			Dialogs.ShowDialog(form, true);
		}		

		private void updatePosButton_Click(object sender, System.EventArgs e)
		{
			// store any group changes
			if (pnlProductGroups.Visible)
				RefreshGroupInfo();

			pnlMoreButtons.Visible = pnlProductGroups.Visible = false;
			if (upcLabel.Text == "") return;
			UIOperations.SendItemToPos(upcLabel.Text.Replace("-", ""), "HH ItemMaint");
			// Reloads the item after sending it to the POS so the screen shows the state after the
			// send.
			GetItem();
		}

		private void quickSignButton_Click(object sender, System.EventArgs e)
		{
			// store any group changes
			if (pnlProductGroups.Visible)
				RefreshGroupInfo();

			pnlMoreButtons.Visible = pnlProductGroups.Visible = false;
			if (upcLabel.Text == "") return;

			LabelRequestRequest req = new LabelRequestRequest();
			req.Upc = upcLabel.Text.Replace("-", "");
			req.UserId = WebRefHelper.CurrentUserId;
			LabelRequestResponse resp = WebRefHelper.ItemService.RequestSign(req);
			if (resp.Successful) Utils.PlaySound("Default.wav");
		}

		private void quickLabelButton_Click(object sender, System.EventArgs e)
		{
			// store any group changes
			if (pnlProductGroups.Visible)
				RefreshGroupInfo();

			pnlMoreButtons.Visible = pnlProductGroups.Visible = false;
			if (upcLabel.Text == "") return;

			LabelRequestRequest req = new LabelRequestRequest();
			req.Upc = upcLabel.Text.Replace("-", "");
			req.UserId = WebRefHelper.CurrentUserId;
			LabelRequestResponse resp = WebRefHelper.ItemService.RequestLabel(req);
			if (resp.Successful)
			{
				Utils.PlaySound("Default.wav");
				// Marks the request on the caption at once, the same star that GetItem shows when
				// the item has a label request date.
				quickLabelButton.Text = "*QLabel";
			}

			// Selecting the item box text lets the next typed or scanned entry replace it.
			itemTextBox.Focus();
			itemTextBox.SelectAll();
		}

		/// <summary>
		/// Rebuilds the item summary from the controls: the UPC from upcLabel.Tag, the prices
		/// joined as "normal, current", and each flag true only when its button is Green.
		/// </summary>
		private BasicItemInfo GetBasicItemInfo()
		{
			BasicItemInfo info = new BasicItemInfo();
			info.Upc=upcLabel.Tag.ToString();
			info.BrandAndDescription=itemDescriptionLabel.Text;
			info.SizeUomAndDepartment=sizeUomDeptLabel.Text;
			info.PricingInfo=string.Format("{0}, {1}", normalPriceLabel.Text.Trim(), currentPriceLabel.Text.Trim());
			info.PosValid=posValidButton.BackColor==Color.Green;
			info.TaxA=taxAButton.BackColor==Color.Green;
			info.FoodStamp=foodStampButton.BackColor==Color.Green;
			info.Wic=wicButton.BackColor==Color.Green;
			info.Age18=age18Button.BackColor==Color.Green;
			info.Age21=age21Button.BackColor==Color.Green;
			return info;
		}

		/// <summary>
		/// Reads every row into a new array, with each row's check box giving InvokeGroup; an empty
		/// list gives an empty array.
		/// </summary>
		private BasicTagInfo[] GetBasicTagInfoFromListView()
		{
			BasicTagInfo[] ret = new BasicTagInfo[productGroupsListView.Items.Count];
			for(int i=0; i<productGroupsListView.Items.Count; i++)
			{
				ListViewItem item = productGroupsListView.Items[i];
				BasicTagInfo tag = new BasicTagInfo();
				tag.TagId=int.Parse(item.SubItems[0].Text);
				tag.TagName=item.SubItems[1].Text;				
				tag.InvokeGroup=item.Checked;
				LogUtils.Trace(string.Format("Id {0:n0}; Name {1}; Inv {2}", tag.TagId,tag.TagName,tag.InvokeGroup));
				ret[i] = tag;
			}
			LogUtils.Trace(string.Format("Group Count {0:n0}", ret.Length));
			return ret;
		}

		private void commandTextbox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// bail without fields
			if(_fields==null) return;

			if(e.KeyChar==13)
			{
				if(commandTextbox.Text!="")
				{
					Cursor.Current=Cursors.WaitCursor;
					// The command box takes at most two characters and the numeric filter below
					// keeps them to digits, so the parse yields 0–99. An out-of-range number such
					// as 42 with 25 fields falls back to field 1.
					int index= int.Parse(commandTextbox.Text)-1;
					if(index<0||index>_fields.Length-1)
					{
						MessageBox.Show("Invalid Field #.\r\n\r\nFirst field will be shown.","Item Maint.",
							MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
						index=0;
					}
					BasicItemInfo info = GetBasicItemInfo();
					string currentUpc = info.Upc;

					// hide any child panels without refreshing data					
					pnlMoreButtons.Visible = pnlProductGroups.Visible = false;
					// Group choices are saved before ProfileDetailForm receives _groups.
					RefreshGroupInfo();

					// display child form
					ProfileDetailForm form = 
						new ProfileDetailForm(this._profileNumber, this._profileName, this._fields, index, info, _groups);
					// The child can push group changes back while it is open; see
					// RefreshParentFormGroups.
					form.UpdateParentGroups+=new EventHandler<UpdateParentGroupsEventArgs>(childfrm_RefreshGroups);
					DialogResult result = Dialogs.ShowDialog(form, true);
					// Reloads when the child ended on a different UPC or asked for a refresh.
					// ShowFields then redraws from _fields, which GetItem may have replaced.
					if (currentUpc != form.LastUpc || form.NeedsRefresh)
					{
						itemTextBox.Text = form.LastUpc;
						GetItem();
					}
					ShowFields();

					// now show it
					commandTextbox.Text = "";
					Utils.FocusTextbox(commandTextbox);
					e.Handled=true;
				}
				else
				{
					// increment to next page
					_firstFieldIndex+=10;
					if (_firstFieldIndex >= _fields.Length)
						_firstFieldIndex = 0;
					ShowFields();
					e.Handled=true;
				}
			}
			else Utils.HandleKeypressForNumericTextbox(ref e, false);
		}

		private void fieldListView_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.Return)
			{
				// The key is marked handled and the group panel closed even when no row is
				// selected.
				e.Handled=true;

				// hide any child panels without refreshing data
				pnlMoreButtons.Visible = pnlProductGroups.Visible = false;
				RefreshGroupInfo();

				if(fieldListView.SelectedIndices.Count==0) return;
				Cursor.Current=Cursors.WaitCursor;
				// The field index comes from the row's number column, not from the row position,
				// because rows start at _firstFieldIndex.
				int index= int.Parse(fieldListView.Items[fieldListView.SelectedIndices[0]].Text)-1;
				BasicItemInfo info = GetBasicItemInfo();
				ProfileDetailForm form = 
					new ProfileDetailForm(this._profileNumber, this._profileName, this._fields, index, info, _groups);
				form.UpdateParentGroups+=new EventHandler<UpdateParentGroupsEventArgs>(childfrm_RefreshGroups);
				DialogResult result = Dialogs.ShowDialog(form, true);
				string currentUpc = info.Upc;
				if (currentUpc != form.LastUpc || form.NeedsRefresh)
				{
					itemTextBox.Text = form.LastUpc;
					GetItem();
				}
				ShowFields();

				commandTextbox.Text = "";
				Utils.FocusTextbox(commandTextbox);
			}
		}		

		/// <summary>
		/// Escape with the group panel open works like the None button: it unchecks every group,
		/// saves, and hides the panel; otherwise it closes the form.
		/// </summary>
		public void HandleEscKey()
		{
			if (pnlProductGroups.Visible)
			{
				for (int i=0;i<productGroupsListView.Items.Count;i++)
				{
					ListViewItem item = productGroupsListView.Items[i];
					item.Checked=false;
				}
				RefreshGroupInfo();
				pnlProductGroups.Visible = false;
				SetPnlProductGroupsHideFocus();
			}
			else  HandleBack();
		}

		private void cloneButton_Click(object sender, System.EventArgs e)
		{
			// store any group changes
			if (pnlProductGroups.Visible)
				RefreshGroupInfo();

			pnlMoreButtons.Visible = pnlProductGroups.Visible = false;
			// return if not ready to clone
			if (upcLabel.Text == string.Empty || _notOnFile) return;

			NewItemForm frm = new NewItemForm(upcLabel.Text.Replace("-", ""), "");
			try 
			{	
				DialogResult dr = Dialogs.ShowDialog(frm);
				if(dr == DialogResult.Cancel) return;
				if (frm.NewUpc == string.Empty) return;
				ClearItem();
				itemTextBox.Text = frm.NewUpc;
				GetItem();
			}
			finally
			{
				// The dialog is disposed on every path, including the early returns for Cancel and
				// an empty NewUpc.
				if (frm != null) frm.Dispose();
			}
		}

		private void createItemButton_Click(object sender, System.EventArgs e)
		{
			// store any group changes
			if (pnlProductGroups.Visible)
				RefreshGroupInfo();

			pnlMoreButtons.Visible = pnlProductGroups.Visible = false;
			// return if not ready to create
			if (!_notOnFile) return;

			NewItemForm frm = new NewItemForm(UIManager.DefaultItem, upcLabel.Text.Replace("-", ""));
			try 
			{	
				DialogResult dr = Dialogs.ShowDialog(frm);
				if(dr == DialogResult.Cancel) return;
				if (frm.NewUpc == string.Empty) return;
				ClearItem();
				itemTextBox.Text = frm.NewUpc;
				GetItem();
			}
			finally
			{
				if (frm != null) frm.Dispose();
			}
		}

		private void productGroupsButton_Click(object sender, System.EventArgs e)
		{
			// Opening or closing the group panel always hides the More panel and saves the current
			// checks.
			pnlProductGroups.Visible = !pnlProductGroups.Visible;
			pnlMoreButtons.Visible = false;
			RefreshGroupInfo();
			SetPnlProductGroupsHideFocus();
		}

		/// <summary>
		/// Keeps the current checks, saves them, and closes the panel.
		/// </summary>
		private void allGroupsButton_Click(object sender, System.EventArgs e)
		{
			RefreshGroupInfo();
			pnlProductGroups.Visible = false;
			SetPnlProductGroupsHideFocus();
		}

		// 10 jan 08: bug, not refreshing groups fields
		private void noGroupsButton_Click(object sender, System.EventArgs e)
		{
			// Every row is unchecked before the save, so _groups ends with no invoked group.
			for (int i=0;i<productGroupsListView.Items.Count;i++)
			{
				// uncheck every item
				ListViewItem item = productGroupsListView.Items[i];
				item.Checked=false;
			}
			RefreshGroupInfo();
			pnlProductGroups.Visible = false;
			SetPnlProductGroupsHideFocus();
		}

		/// <summary>
		/// Refresh this form's group data; invoked by child form when it needs
		/// to refresh its productgroup data.
		/// </summary>
		/// <param name="childTag">product tags the child form knows about</param>
		private void RefreshParentFormGroups(BasicTagInfo[] childTag)
		{
			_groups = childTag;
			productGroupsListView.Items.Clear();
			for(int i=0;i<childTag.Length;i++)
			{
				ListViewItem item = new ListViewItem(new string[]{string.Format("{0:g0}", childTag[i].TagId), childTag[i].TagName});
				item.Checked = childTag[i].InvokeGroup;
				productGroupsListView.Items.Add(item);
			}
			
			SetProductGroupButtonCaption();
		}

		// event handler for when child form needs to update parent group state
		private void childfrm_RefreshGroups(object sender, UpdateParentGroupsEventArgs e)
		{
			RefreshParentFormGroups(e.ProductGroups);
		}

		// 10 jan 08: bug, sometimes list won't update properly
		private void productGroupsListView_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			// Each check change sets every other row's Checked to false.
			for (int i=0;i<productGroupsListView.Items.Count;i++)
			{
				if (i == e.Index) continue;
				ListViewItem item = productGroupsListView.Items[i];
				item.Checked=false;
			}
		}

		private void productGroupsListView_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.Return)
			{
				RefreshGroupInfo();
				pnlProductGroups.Visible = false;
				SetPnlProductGroupsHideFocus();
			}
		}

		/// <summary>
		/// Does nothing while the panel is open. Otherwise focus goes to the command box when an
		/// item is loaded (non-empty Tag and UPC text) and to the item box when none is.
		/// </summary>
		private void SetPnlProductGroupsHideFocus() 
		{
			if (pnlProductGroups.Visible) return;
			bool showDetail = upcLabel.Tag!=null&&(string)upcLabel.Tag!=""&&upcLabel.Text!="";
			if (!showDetail)
				FocusItem();
			else												
				FocusCommand();
		}

		private void ProfileHeaderForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// The Print key starts a scan from the keyboard.
			if (e.KeyCode == Keys.Print)
			{
				WELVAVOUtils.ScanBarcode(this);
				e.Handled = true;
			}
		}

		private void ProfileHeaderForm_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Releasing Print calls HookKeyDown, which subscribes the KeyDown handler again if
			// UnhookKeyDown removed it.
			if (e.KeyCode == Keys.Print)
			{
				this.HookKeyDown();
				e.Handled = true;
			}
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.upcLabel = new System.Windows.Forms.Label();
			this.sizeUomDeptLabel = new System.Windows.Forms.Label();
			this.itemDescriptionLabel = new System.Windows.Forms.Label();
			this.itemTextBox = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.updatePosButton = new System.Windows.Forms.Button();
			this.quickLabelButton = new System.Windows.Forms.Button();
			this.quickSignButton = new System.Windows.Forms.Button();
			this.quitButton = new System.Windows.Forms.Button();
			this.moreButton = new System.Windows.Forms.Button();
			this.clearButton = new System.Windows.Forms.Button();
			this.pnlMoreButtons = new System.Windows.Forms.Panel();
			this.createItemButton = new System.Windows.Forms.Button();
			this.cloneButton = new System.Windows.Forms.Button();
			this.weeklySalesButton = new System.Windows.Forms.Button();
			this.labelRequestButton = new System.Windows.Forms.Button();
			this.searchButton = new System.Windows.Forms.Button();
			this.fieldListView = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.commandTextbox = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.messagePanel = new System.Windows.Forms.Panel();
			this.messageLabel = new System.Windows.Forms.Label();
			this.profileNameLabel = new System.Windows.Forms.Label();
			this.visibleFieldsLabel = new System.Windows.Forms.Label();
			this.posValidButton = new System.Windows.Forms.Button();
			this.taxAButton = new System.Windows.Forms.Button();
			this.foodStampButton = new System.Windows.Forms.Button();
			this.wicButton = new System.Windows.Forms.Button();
			this.age18Button = new System.Windows.Forms.Button();
			this.age21Button = new System.Windows.Forms.Button();
			this.productGroupsButton = new System.Windows.Forms.Button();
			this.pnlProductGroups = new System.Windows.Forms.Panel();
			this.productGroupsListView = new System.Windows.Forms.ListView();
			this.colTagId = new System.Windows.Forms.ColumnHeader();
			this.colTagName = new System.Windows.Forms.ColumnHeader();
			this.noGroupsButton = new System.Windows.Forms.Button();
			this.allGroupsButton = new System.Windows.Forms.Button();
			this.normalGMLabel = new System.Windows.Forms.Label();
			this.currentGMLabel = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.currentPriceLabel = new System.Windows.Forms.Label();
			this.normalPriceLabel = new System.Windows.Forms.Label();
			this.pnlMoreButtons.SuspendLayout();
			this.messagePanel.SuspendLayout();
			this.pnlProductGroups.SuspendLayout();
			this.SuspendLayout();
			// 
			// upcLabel
			// 
			this.upcLabel.Location = new System.Drawing.Point(2, 50);
			this.upcLabel.Name = "upcLabel";
			this.upcLabel.Size = new System.Drawing.Size(208, 30);
			this.upcLabel.Text = "000-11213-00750";
			// 
			// sizeUomDeptLabel
			// 
			this.sizeUomDeptLabel.Location = new System.Drawing.Point(2, 150);
			this.sizeUomDeptLabel.Name = "sizeUomDeptLabel";
			this.sizeUomDeptLabel.Size = new System.Drawing.Size(368, 30);
			this.sizeUomDeptLabel.Text = "Size, Uom, Department Label";
			// 
			// itemDescriptionLabel
			// 
			this.itemDescriptionLabel.Location = new System.Drawing.Point(2, 182);
			this.itemDescriptionLabel.Name = "itemDescriptionLabel";
			this.itemDescriptionLabel.Size = new System.Drawing.Size(480, 30);
			this.itemDescriptionLabel.Text = "Brand and Item Description";
			// 
			// itemTextBox
			// 
			this.itemTextBox.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.itemTextBox.Location = new System.Drawing.Point(62, 5);
			this.itemTextBox.MaxLength = 13;
			this.itemTextBox.Name = "itemTextBox";
			this.itemTextBox.Size = new System.Drawing.Size(148, 38);
			this.itemTextBox.TabIndex = 36;
			this.itemTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.itemTextBox_KeyPress);
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.label1.Location = new System.Drawing.Point(-1, 10);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(62, 28);
			this.label1.Text = "Item:";
			// 
			// updatePosButton
			// 
			this.updatePosButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.updatePosButton.Location = new System.Drawing.Point(202, 4);
			this.updatePosButton.Name = "updatePosButton";
			this.updatePosButton.Size = new System.Drawing.Size(184, 40);
			this.updatePosButton.TabIndex = 65;
			this.updatePosButton.Text = "Update POS";
			this.updatePosButton.Click += new System.EventHandler(this.updatePosButton_Click);
			// 
			// quickLabelButton
			// 
			this.quickLabelButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.quickLabelButton.Location = new System.Drawing.Point(148, 560);
			this.quickLabelButton.Name = "quickLabelButton";
			this.quickLabelButton.Size = new System.Drawing.Size(118, 40);
			this.quickLabelButton.TabIndex = 64;
			this.quickLabelButton.Tag = "QLabel";
			this.quickLabelButton.Text = "QLabel";
			this.quickLabelButton.Click += new System.EventHandler(this.quickLabelButton_Click);
			// 
			// quickSignButton
			// 
			this.quickSignButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.quickSignButton.Location = new System.Drawing.Point(202, 72);
			this.quickSignButton.Name = "quickSignButton";
			this.quickSignButton.Size = new System.Drawing.Size(184, 40);
			this.quickSignButton.TabIndex = 66;
			this.quickSignButton.Tag = "QSign";
			this.quickSignButton.Text = "QSign";
			this.quickSignButton.Click += new System.EventHandler(this.quickSignButton_Click);
			// 
			// quitButton
			// 
			this.quitButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.quitButton.Location = new System.Drawing.Point(202, 208);
			this.quitButton.Name = "quitButton";
			this.quitButton.Size = new System.Drawing.Size(184, 40);
			this.quitButton.TabIndex = 61;
			this.quitButton.Text = "Back";
			this.quitButton.Click += new System.EventHandler(this.quitButton_Click);
			// 
			// moreButton
			// 
			this.moreButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.moreButton.Location = new System.Drawing.Point(372, 560);
			this.moreButton.Name = "moreButton";
			this.moreButton.Size = new System.Drawing.Size(108, 40);
			this.moreButton.TabIndex = 62;
			this.moreButton.Text = "More";
			this.moreButton.Click += new System.EventHandler(this.moreButton_Click);
			// 
			// clearButton
			// 
			this.clearButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.clearButton.Location = new System.Drawing.Point(264, 560);
			this.clearButton.Name = "clearButton";
			this.clearButton.Size = new System.Drawing.Size(110, 40);
			this.clearButton.TabIndex = 63;
			this.clearButton.Text = "Clear";
			this.clearButton.Click += new System.EventHandler(this.clearButton_Click);
			// 
			// pnlMoreButtons
			// 
			this.pnlMoreButtons.Controls.Add(this.createItemButton);
			this.pnlMoreButtons.Controls.Add(this.cloneButton);
			this.pnlMoreButtons.Controls.Add(this.weeklySalesButton);
			this.pnlMoreButtons.Controls.Add(this.updatePosButton);
			this.pnlMoreButtons.Controls.Add(this.quickSignButton);
			this.pnlMoreButtons.Controls.Add(this.labelRequestButton);
			this.pnlMoreButtons.Controls.Add(this.searchButton);
			this.pnlMoreButtons.Controls.Add(this.quitButton);
			this.pnlMoreButtons.Location = new System.Drawing.Point(86, 284);
			this.pnlMoreButtons.Name = "pnlMoreButtons";
			this.pnlMoreButtons.Size = new System.Drawing.Size(396, 272);
			this.pnlMoreButtons.Visible = false;
			// 
			// createItemButton
			// 
			this.createItemButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.createItemButton.Location = new System.Drawing.Point(8, 140);
			this.createItemButton.Name = "createItemButton";
			this.createItemButton.Size = new System.Drawing.Size(184, 40);
			this.createItemButton.TabIndex = 68;
			this.createItemButton.Text = "Create Item";
			this.createItemButton.Click += new System.EventHandler(this.createItemButton_Click);
			// 
			// cloneButton
			// 
			this.cloneButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.cloneButton.Location = new System.Drawing.Point(202, 140);
			this.cloneButton.Name = "cloneButton";
			this.cloneButton.Size = new System.Drawing.Size(184, 40);
			this.cloneButton.TabIndex = 67;
			this.cloneButton.Text = "Clone Item";
			this.cloneButton.Click += new System.EventHandler(this.cloneButton_Click);
			// 
			// weeklySalesButton
			// 
			this.weeklySalesButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.weeklySalesButton.Location = new System.Drawing.Point(6, 4);
			this.weeklySalesButton.Name = "weeklySalesButton";
			this.weeklySalesButton.Size = new System.Drawing.Size(184, 40);
			this.weeklySalesButton.TabIndex = 32;
			this.weeklySalesButton.Text = "Weekly Sales";
			this.weeklySalesButton.Click += new System.EventHandler(this.weeklySalesButton_Click);
			// 
			// labelRequestButton
			// 
			this.labelRequestButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.labelRequestButton.Location = new System.Drawing.Point(6, 72);
			this.labelRequestButton.Name = "labelRequestButton";
			this.labelRequestButton.Size = new System.Drawing.Size(184, 40);
			this.labelRequestButton.TabIndex = 31;
			this.labelRequestButton.Text = "Label Request";
			this.labelRequestButton.Click += new System.EventHandler(this.labelRequestButton_Click);
			// 
			// searchButton
			// 
			this.searchButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.searchButton.Location = new System.Drawing.Point(8, 208);
			this.searchButton.Name = "searchButton";
			this.searchButton.Size = new System.Drawing.Size(184, 40);
			this.searchButton.TabIndex = 13;
			this.searchButton.Text = "Search";
			this.searchButton.Click += new System.EventHandler(this.searchButton_Click);
			// 
			// fieldListView
			// 
			this.fieldListView.Columns.Add(this.columnHeader1);
			this.fieldListView.Columns.Add(this.columnHeader2);
			this.fieldListView.Columns.Add(this.columnHeader3);
			this.fieldListView.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.fieldListView.FullRowSelect = true;
			this.fieldListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.fieldListView.Location = new System.Drawing.Point(-1, 214);
			this.fieldListView.Name = "fieldListView";
			this.fieldListView.Size = new System.Drawing.Size(480, 339);
			this.fieldListView.TabIndex = 70;
			this.fieldListView.View = System.Windows.Forms.View.Details;
			this.fieldListView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fieldListView_KeyDown);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "#";
			this.columnHeader1.Width = 35;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Field Name";
			this.columnHeader2.Width = 150;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Field Value";
			this.columnHeader3.Width = 300;
			// 
			// commandTextbox
			// 
			this.commandTextbox.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.commandTextbox.Location = new System.Drawing.Point(94, 561);
			this.commandTextbox.MaxLength = 2;
			this.commandTextbox.Name = "commandTextbox";
			this.commandTextbox.Size = new System.Drawing.Size(46, 38);
			this.commandTextbox.TabIndex = 71;
			this.commandTextbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.commandTextbox_KeyPress);
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.label2.Location = new System.Drawing.Point(2, 567);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(92, 26);
			this.label2.Text = "Field #:";
			// 
			// messagePanel
			// 
			this.messagePanel.BackColor = System.Drawing.Color.DimGray;
			this.messagePanel.Controls.Add(this.messageLabel);
			this.messagePanel.Controls.Add(this.profileNameLabel);
			this.messagePanel.Controls.Add(this.visibleFieldsLabel);
			this.messagePanel.Location = new System.Drawing.Point(214, 6);
			this.messagePanel.Name = "messagePanel";
			this.messagePanel.Size = new System.Drawing.Size(264, 36);
			// 
			// messageLabel
			// 
			this.messageLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.messageLabel.ForeColor = System.Drawing.Color.White;
			this.messageLabel.Location = new System.Drawing.Point(0, 1);
			this.messageLabel.Name = "messageLabel";
			this.messageLabel.Size = new System.Drawing.Size(262, 32);
			this.messageLabel.Text = "Working...";
			this.messageLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.messageLabel.Visible = false;
			// 
			// profileNameLabel
			// 
			this.profileNameLabel.BackColor = System.Drawing.Color.DimGray;
			this.profileNameLabel.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
			this.profileNameLabel.ForeColor = System.Drawing.Color.White;
			this.profileNameLabel.Location = new System.Drawing.Point(4, 6);
			this.profileNameLabel.Name = "profileNameLabel";
			this.profileNameLabel.Size = new System.Drawing.Size(168, 24);
			this.profileNameLabel.Text = "[Profile Name]";
			// 
			// visibleFieldsLabel
			// 
			this.visibleFieldsLabel.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
			this.visibleFieldsLabel.ForeColor = System.Drawing.Color.White;
			this.visibleFieldsLabel.Location = new System.Drawing.Point(168, 6);
			this.visibleFieldsLabel.Name = "visibleFieldsLabel";
			this.visibleFieldsLabel.Size = new System.Drawing.Size(96, 24);
			this.visibleFieldsLabel.Text = "99-99/99";
			this.visibleFieldsLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// posValidButton
			// 
			this.posValidButton.BackColor = System.Drawing.Color.Green;
			this.posValidButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.posValidButton.ForeColor = System.Drawing.Color.White;
			this.posValidButton.Location = new System.Drawing.Point(374, 46);
			this.posValidButton.Name = "posValidButton";
			this.posValidButton.Size = new System.Drawing.Size(46, 36);
			this.posValidButton.TabIndex = 78;
			this.posValidButton.TabStop = false;
			this.posValidButton.Text = "PV";
			// 
			// taxAButton
			// 
			this.taxAButton.BackColor = System.Drawing.Color.Green;
			this.taxAButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.taxAButton.ForeColor = System.Drawing.Color.White;
			this.taxAButton.Location = new System.Drawing.Point(422, 46);
			this.taxAButton.Name = "taxAButton";
			this.taxAButton.Size = new System.Drawing.Size(58, 36);
			this.taxAButton.TabIndex = 79;
			this.taxAButton.TabStop = false;
			this.taxAButton.Text = "TX";
			// 
			// foodStampButton
			// 
			this.foodStampButton.BackColor = System.Drawing.Color.Green;
			this.foodStampButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.foodStampButton.ForeColor = System.Drawing.Color.White;
			this.foodStampButton.Location = new System.Drawing.Point(374, 84);
			this.foodStampButton.Name = "foodStampButton";
			this.foodStampButton.Size = new System.Drawing.Size(46, 34);
			this.foodStampButton.TabIndex = 80;
			this.foodStampButton.TabStop = false;
			this.foodStampButton.Text = "FS";
			// 
			// wicButton
			// 
			this.wicButton.BackColor = System.Drawing.Color.Green;
			this.wicButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.wicButton.ForeColor = System.Drawing.Color.White;
			this.wicButton.Location = new System.Drawing.Point(422, 84);
			this.wicButton.Name = "wicButton";
			this.wicButton.Size = new System.Drawing.Size(58, 34);
			this.wicButton.TabIndex = 81;
			this.wicButton.TabStop = false;
			this.wicButton.Text = "WIC";
			// 
			// age18Button
			// 
			this.age18Button.BackColor = System.Drawing.Color.Red;
			this.age18Button.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.age18Button.ForeColor = System.Drawing.Color.White;
			this.age18Button.Location = new System.Drawing.Point(374, 120);
			this.age18Button.Name = "age18Button";
			this.age18Button.Size = new System.Drawing.Size(46, 36);
			this.age18Button.TabIndex = 82;
			this.age18Button.TabStop = false;
			this.age18Button.Text = "Tob";
			// 
			// age21Button
			// 
			this.age21Button.BackColor = System.Drawing.Color.Red;
			this.age21Button.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.age21Button.ForeColor = System.Drawing.Color.White;
			this.age21Button.Location = new System.Drawing.Point(422, 120);
			this.age21Button.Name = "age21Button";
			this.age21Button.Size = new System.Drawing.Size(58, 36);
			this.age21Button.TabIndex = 83;
			this.age21Button.TabStop = false;
			this.age21Button.Text = "Alc";
			// 
			// productGroupsButton
			// 
			this.productGroupsButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.productGroupsButton.ForeColor = System.Drawing.Color.Black;
			this.productGroupsButton.Location = new System.Drawing.Point(214, 46);
			this.productGroupsButton.Name = "productGroupsButton";
			this.productGroupsButton.Size = new System.Drawing.Size(156, 36);
			this.productGroupsButton.TabIndex = 91;
			this.productGroupsButton.TabStop = false;
			this.productGroupsButton.Text = "Groups(0)";
			this.productGroupsButton.Click += new System.EventHandler(this.productGroupsButton_Click);
			// 
			// pnlProductGroups
			// 
			this.pnlProductGroups.Controls.Add(this.productGroupsListView);
			this.pnlProductGroups.Controls.Add(this.noGroupsButton);
			this.pnlProductGroups.Controls.Add(this.allGroupsButton);
			this.pnlProductGroups.Location = new System.Drawing.Point(216, 84);
			this.pnlProductGroups.Name = "pnlProductGroups";
			this.pnlProductGroups.Size = new System.Drawing.Size(268, 306);
			this.pnlProductGroups.Visible = false;
			// 
			// productGroupsListView
			// 
			this.productGroupsListView.CheckBoxes = true;
			this.productGroupsListView.Columns.Add(this.colTagId);
			this.productGroupsListView.Columns.Add(this.colTagName);
			this.productGroupsListView.Dock = System.Windows.Forms.DockStyle.Top;
			this.productGroupsListView.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.productGroupsListView.FullRowSelect = true;
			this.productGroupsListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.productGroupsListView.Location = new System.Drawing.Point(0, 0);
			this.productGroupsListView.Name = "productGroupsListView";
			this.productGroupsListView.Size = new System.Drawing.Size(268, 266);
			this.productGroupsListView.TabIndex = 0;
			this.productGroupsListView.View = System.Windows.Forms.View.Details;
			this.productGroupsListView.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.productGroupsListView_ItemCheck);
			this.productGroupsListView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.productGroupsListView_KeyDown);
			// 
			// colTagId
			// 
			this.colTagId.Text = "";
			this.colTagId.Width = 40;
			// 
			// colTagName
			// 
			this.colTagName.Text = "Name";
			this.colTagName.Width = 170;
			// 
			// noGroupsButton
			// 
			this.noGroupsButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.noGroupsButton.ForeColor = System.Drawing.Color.Black;
			this.noGroupsButton.Location = new System.Drawing.Point(134, 266);
			this.noGroupsButton.Name = "noGroupsButton";
			this.noGroupsButton.Size = new System.Drawing.Size(134, 40);
			this.noGroupsButton.TabIndex = 101;
			this.noGroupsButton.TabStop = false;
			this.noGroupsButton.Text = "None";
			this.noGroupsButton.Click += new System.EventHandler(this.noGroupsButton_Click);
			// 
			// allGroupsButton
			// 
			this.allGroupsButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.allGroupsButton.ForeColor = System.Drawing.Color.Black;
			this.allGroupsButton.Location = new System.Drawing.Point(0, 266);
			this.allGroupsButton.Name = "allGroupsButton";
			this.allGroupsButton.Size = new System.Drawing.Size(134, 40);
			this.allGroupsButton.TabIndex = 100;
			this.allGroupsButton.TabStop = false;
			this.allGroupsButton.Text = "Choose";
			this.allGroupsButton.Click += new System.EventHandler(this.allGroupsButton_Click);
			// 
			// normalGMLabel
			// 
			this.normalGMLabel.Location = new System.Drawing.Point(32, 120);
			this.normalGMLabel.Name = "normalGMLabel";
			this.normalGMLabel.Size = new System.Drawing.Size(154, 26);
			this.normalGMLabel.Text = "999.99%";
			this.normalGMLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// currentGMLabel
			// 
			this.currentGMLabel.Location = new System.Drawing.Point(216, 122);
			this.currentGMLabel.Name = "currentGMLabel";
			this.currentGMLabel.Size = new System.Drawing.Size(154, 26);
			this.currentGMLabel.Text = "999.99%";
			this.currentGMLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
			this.label4.Location = new System.Drawing.Point(0, 84);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(46, 38);
			this.label4.Text = "N:";
			// 
			// label5
			// 
			this.label5.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
			this.label5.Location = new System.Drawing.Point(188, 84);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(48, 38);
			this.label5.Text = "C:";
			// 
			// currentPriceLabel
			// 
			this.currentPriceLabel.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
			this.currentPriceLabel.Location = new System.Drawing.Point(216, 84);
			this.currentPriceLabel.Name = "currentPriceLabel";
			this.currentPriceLabel.Size = new System.Drawing.Size(154, 38);
			this.currentPriceLabel.Text = "2/999.99";
			this.currentPriceLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// normalPriceLabel
			// 
			this.normalPriceLabel.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
			this.normalPriceLabel.Location = new System.Drawing.Point(32, 84);
			this.normalPriceLabel.Name = "normalPriceLabel";
			this.normalPriceLabel.Size = new System.Drawing.Size(154, 38);
			this.normalPriceLabel.Text = "2/999.99";
			this.normalPriceLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// ProfileHeaderForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.ClientSize = new System.Drawing.Size(480, 604);
			this.ControlBox = false;
			this.Controls.Add(this.pnlProductGroups);
			this.Controls.Add(this.currentGMLabel);
			this.Controls.Add(this.normalGMLabel);
			this.Controls.Add(this.normalPriceLabel);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.productGroupsButton);
			this.Controls.Add(this.age21Button);
			this.Controls.Add(this.quickLabelButton);
			this.Controls.Add(this.age18Button);
			this.Controls.Add(this.wicButton);
			this.Controls.Add(this.foodStampButton);
			this.Controls.Add(this.taxAButton);
			this.Controls.Add(this.posValidButton);
			this.Controls.Add(this.pnlMoreButtons);
			this.Controls.Add(this.messagePanel);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.commandTextbox);
			this.Controls.Add(this.fieldListView);
			this.Controls.Add(this.moreButton);
			this.Controls.Add(this.clearButton);
			this.Controls.Add(this.itemTextBox);
			this.Controls.Add(this.upcLabel);
			this.Controls.Add(this.sizeUomDeptLabel);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.itemDescriptionLabel);
			this.Controls.Add(this.currentPriceLabel);
			this.Controls.Add(this.label5);
			this.Location = new System.Drawing.Point(0, 52);
			this.Name = "ProfileHeaderForm";
			this.Text = "ProfileForm";
			this.Deactivate += new System.EventHandler(this.ProfileForm_Deactivate);
			this.Load += new System.EventHandler(this.ProfileForm_Load);
			this.Activated += new System.EventHandler(this.ProfileForm_Activated);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ProfileHeaderForm_KeyUp);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProfileHeaderForm_KeyDown);
			this.pnlMoreButtons.ResumeLayout(false);
			this.messagePanel.ResumeLayout(false);
			this.pnlProductGroups.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
