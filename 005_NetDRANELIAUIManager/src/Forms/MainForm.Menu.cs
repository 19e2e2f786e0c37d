/*
 * Builds the main form's top menu strip from the menu table held by the shared objects, and
 * handles hover and keyboard movement across it. InitMenu reads the user row and access table,
 * sets the thread cultures, then walks the table up to four levels deep. Root rows become
 * drop-down buttons, each followed by a separator, and rows whose "b" equals a parent's "a" become
 * nested menu items. Each item is shown, hidden, enabled or disabled by the DemoType switch or by
 * the "h" flag and the access table. The hover handler records in MenuIndex which root was opened,
 * and the KeyUp handler uses that value, together with the button-then-separator layout, to step
 * left and right between roots; both read _ToolStrip and _dt, which InitMenu assigns, so it must
 * run first.
 */
using Net.Landedor.UIManager.Forms.Base;
using Net.Landedor.Utils;
using Net.DRANELIA.Foundation.Logic;
using Net.DRANELIA.Foundation.Logic.UI;
using Net.DRANELIA.Environment;
using Telerik.WinControls.UI;
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace Net.DRANELIA.UIManager.Forms
{
	public partial class MainForm : BaseForm, IMainFormP
	{
		#region private funcs
		/// <summary>
		/// Creates a new _ToolStrip on every call and leaves it hidden at the end, so showing it is
		/// done by other code. If the table has no root rows, the method returns before docking,
		/// fonts, the renderer, the minimize button and the strip key handlers are set up.
		/// </summary>
		private void InitMenu()
		{

			// Removing the handler before adding it keeps a repeated call from subscribing
			// MainForm_KeyUp twice, which would run each key release twice.
			KeyUp -= MainForm_KeyUp;
			KeyUp += MainForm_KeyUp;

			var sharedObjects = (SharedObjects)AppSharedObjects;
			DataTable dtAccess = null;

			// dtAccess stays null when the user's "g" flag is true; every later access check tests
			// for null first and then leaves the item's state as earlier steps set it, so such a
			// user is limited only by the "h" flags.
			DataRow drUser = sharedObjects.UMan.GetUserData(sharedObjects.UID);
			sharedObjects.UMan.FillUAccesToDocType();
			if (!(bool)drUser["g"])
				dtAccess = sharedObjects.PackageMan.GetAccessToMenu(sharedObjects.UID, SO.dbID);

			_dt = sharedObjects.GetmnTable();

			_ToolStrip = new ToolStrip();

			// Formatting culture is always en-US, whatever the menu language; only the UI culture
			// follows LanguageCode, and an unrecognised code leaves it unchanged.
			System.Globalization.CultureInfo customCulture = new System.Globalization.CultureInfo("en-US", true);
			System.Threading.Thread.CurrentThread.CurrentCulture = customCulture;


			if (sharedObjects.LanguageCode == "FA")
			{
				_ToolStrip.RightToLeft = RightToLeft.Yes;
				CultureInfo ci2 = new CultureInfo("fa-IR");
				Thread.CurrentThread.CurrentUICulture = ci2;
			}
			else if (sharedObjects.LanguageCode == "EN")
			{
				// English also starts right-to-left here; it is switched to left-to-right below,
				// but only once at least one root row exists.
				_ToolStrip.RightToLeft = RightToLeft.Yes;
				CultureInfo ci3 = new CultureInfo("en-US");
				Thread.CurrentThread.CurrentUICulture = ci3;
			}
			else if (sharedObjects.LanguageCode == "AR")
			{
				_ToolStrip.RightToLeft = RightToLeft.Yes;
				CultureInfo ci3 = new CultureInfo("ar");
				Thread.CurrentThread.CurrentUICulture = ci3;
			}


			//selection root
			DataRow[] drGroup = _dt.Select("b is null");


			// Roots are the rows whose "b" is null; with none, the strip stays empty, undocked and
			// unrendered.
			if (drGroup.Length == 0)
				return;

			if (SO.LanguageCode == "EN")
			{
				_ToolStrip.RightToLeft = RightToLeft.No;
			}


			// Each root adds two items, its button and then a separator, so root i sits at strip
			// index 2 * i; MainForm_KeyUp and its fixed indexes 10, 12 and 14 rely on this layout.
			// _arrToolStripButton must have a slot for every root row.
			for (int i = 0; i < drGroup.Length; i++)
			{
				ToolStripDropDownButton tsddbutton = new ToolStripDropDownButton();
				tsddbutton.Name = drGroup[i]["c"].ToString();
				if (sharedObjects.LanguageCode == "FA")
					tsddbutton.Text = drGroup[i]["g_fa"].ToString();
				else if (sharedObjects.LanguageCode == "EN")
				{            
					tsddbutton.RightToLeft = RightToLeft.Inherit;
					tsddbutton.Text = drGroup[i]["g_en"].ToString();
				}
				else if (sharedObjects.LanguageCode == "AR")
				{
					tsddbutton.RightToLeft = RightToLeft.Inherit;
					tsddbutton.Text = drGroup[i]["g_ar"].ToString();
				}
				tsddbutton.AutoSize = false;
				// These size overrides compare the caption text, so they only take effect with the
				// English captions; every other root gets 130 by 35.
				if(tsddbutton.Text == "Accounts and definitions")
				{
					tsddbutton.Size = new Size(180, 35);
				}
				else if(tsddbutton.Text == "Graphs and ratios")
				{
					tsddbutton.Size = new Size(140, 35);
				}
				else
					tsddbutton.Size = new Size(130, 35);
				tsddbutton.ShowDropDownArrow = false;
				tsddbutton.AutoToolTip = false;
				_arrToolStripButton[i] = tsddbutton;
				_ToolStrip.Items.Add(_arrToolStripButton[i]);

				// When IsDemoVersion is false, the DemoType switch hides the root if the matching
				// column (n, m, l or k) is false, and an unlisted DemoType changes nothing.
				// Otherwise the three listed exit captions always stay visible, a false "h" hides
				// the root, and with an access table the root is visible only if an access row has
				// mn_a equal to its "a".
				if (!SharedObjects.IsDemoVersion)
				{
					switch (DemoType)
					{
						case "AS":
							if (!(bool)drGroup[i]["n"])
								_ToolStrip.Items[_arrToolStripButton[i].Name].Visible = false;
							break;
						case "A":
							if (!(bool)drGroup[i]["m"])
								_ToolStrip.Items[_arrToolStripButton[i].Name].Visible = false;
							break;
						case "IONE":
							if (!(bool)drGroup[i]["l"])
								_ToolStrip.Items[_arrToolStripButton[i].Name].Visible = false;
							break;
						case "IR":
							if (!(bool)drGroup[i]["k"])
								_ToolStrip.Items[_arrToolStripButton[i].Name].Visible = false;
							break;
					}
				}
				else
				{
					if (_ToolStrip.Items[_arrToolStripButton[i].Name].Text == "خروج" || _ToolStrip.Items[_arrToolStripButton[i].Name].Text == "Exit" || _ToolStrip.Items[_arrToolStripButton[i].Name].Text == "اَلْخُرُوج")
					{
						_ToolStrip.Items[_arrToolStripButton[i].Name].Visible = true;
					}
					else
					{
						if (!(bool)drGroup[i]["h"])
							_ToolStrip.Items[_arrToolStripButton[i].Name].Visible = false;
						else
						{
							if (dtAccess != null)
							{
								// Example: a root with a = 12 is shown only if dtAccess holds a
								// row where mn_a = 12.
								DataRow[] drAccess = dtAccess.Select("mn_a = " + drGroup[i]["a"]);
								if (drAccess.Length != 0)
									_ToolStrip.Items[_arrToolStripButton[i].Name].Visible = true;
								else
									_ToolStrip.Items[_arrToolStripButton[i].Name].Visible = false;
							}
						}
					}
				}

				ToolStripSeparator tsSeprator = new ToolStripSeparator();

				_ToolStrip.Items.Add(tsSeprator);
				_arrToolStripButton[i].MouseHover += ToolStripButton_MouseHover;


				// Children are rows whose "b" equals this root's "a", ordered by "c" and then "e".
				// Index j of drItem pairs with DropDownItems[j] because each pass adds exactly one
				// item to that collection.
				DataRow[] drItem = _dt.Select("b =" + drGroup[i]["a"], "c asc,e asc");
				if (drItem.Length == 0)
				{
				}
				else
				{
					for (int j = 0; j < drItem.Length; j++)
					{
						if (sharedObjects.LanguageCode == "FA")
						{
							_arrToolStripButton[i].DropDownItems.Add(drItem[j]["g_fa"].ToString());
							// Shortcut keys are set only in the Farsi branch, so in the other
							// languages these three items have none.
							if (drItem[j]["c"].ToString() == "603" && drItem[j]["e"].ToString() == "3")//Add short cut key to menu
							{
								ToolStripMenuItem _toolstriptest = _arrToolStripButton[i].DropDownItems[j] as ToolStripMenuItem;
								_toolstriptest.ShortcutKeyDisplayString = "Ctrl+S";
								_toolstriptest.ShortcutKeys = Keys.S | Keys.Control;
							}
							if (drItem[j]["c"].ToString() == "606" && drItem[j]["e"].ToString() == "7")//Add short cut key to menu
							{
								ToolStripMenuItem _toolstriptest = _arrToolStripButton[i].DropDownItems[j] as ToolStripMenuItem;
								_toolstriptest.ShortcutKeyDisplayString = "Ctrl+k";
								_toolstriptest.ShortcutKeys = Keys.K | Keys.Control;
							}
							if (drItem[j]["c"].ToString() == "607" && drItem[j]["e"].ToString() == "8")//Add short cut key to menu
							{
								ToolStripMenuItem _toolstriptest = _arrToolStripButton[i].DropDownItems[j] as ToolStripMenuItem;
								_toolstriptest.ShortcutKeyDisplayString = "Ctrl+D";
								_toolstriptest.ShortcutKeys = Keys.D | Keys.Control;
							}
						}
						else if (sharedObjects.LanguageCode == "EN")
						{
							_arrToolStripButton[i].DropDownItems.Add(drItem[j]["g_en"].ToString());
							_arrToolStripButton[i].DropDownItems[j].RightToLeft = RightToLeft.Inherit;
						}
						else if (sharedObjects.LanguageCode == "AR")
						{
							_arrToolStripButton[i].DropDownItems.Add(drItem[j]["g_ar"].ToString());
							_arrToolStripButton[i].DropDownItems[j].RightToLeft = RightToLeft.Inherit;
						}

						// On any server other than localhost, a child with "i" = "4" and "c" =
						// "502" is disabled. This runs before the Enabled pass below, whose
						// access-table branch assigns Enabled outright.
						if (Net.DRANELIA.Foundation.Logic.Network.Server.GetServerAddress().ToLower() != "localhost")
						{
							if (drItem[j]["i"].ToString() == "4")
							{
								if (drItem[j]["c"].ToString() == "502")
									_arrToolStripButton[i].DropDownItems[j].Enabled = false;
							}
						}

						// This first pass applies the root rules to Enabled, though its
						// exit-caption branch sets Visible. The pass at the later DemoType check
						// applies the same rules to Visible, so an item barred by a flag ends up
						// both disabled and hidden.
						if (!SharedObjects.IsDemoVersion)
						{
							switch (DemoType)
							{
								case "AS":
									if (!(bool)drItem[j]["n"])
										_arrToolStripButton[i].DropDownItems[j].Enabled = false;
									break;
								case "A":
									if (!(bool)drItem[j]["m"])
										_arrToolStripButton[i].DropDownItems[j].Enabled = false;
									break;
								case "IONE":
									if (!(bool)drItem[j]["l"])
										_arrToolStripButton[i].DropDownItems[j].Enabled = false;
									break;
								case "IR":
									if (!(bool)drItem[j]["k"])
										_arrToolStripButton[i].DropDownItems[j].Enabled = false;
									break;
							}
						}
						else
						{
							if (_ToolStrip.Items[_arrToolStripButton[i].Name].Text == "خروج" || _ToolStrip.Items[_arrToolStripButton[i].Name].Text == "Exit" || _ToolStrip.Items[_arrToolStripButton[i].Name].Text == "اَلْخُرُوج")
							{
								_arrToolStripButton[i].DropDownItems[j].Visible = true;
							}
							else
							{
								if (!(bool)drItem[j]["h"])
									_arrToolStripButton[i].DropDownItems[j].Enabled = false;
								else
								{
									if (dtAccess != null)
									{
										DataRow[] drAccess = dtAccess.Select("mn_a = " + drItem[j]["a"]);
										if (drAccess.Length != 0)
											_arrToolStripButton[i].DropDownItems[j].Enabled = true;
										else
											_arrToolStripButton[i].DropDownItems[j].Enabled = false;
									}
								}
							}

						}
						// Every level names its item by "c" and routes Click to Selected_Items;
						// for roots the name also lets the hover handler find the button.
						_arrToolStripButton[i].DropDownItems[j].Name = drItem[j]["c"].ToString();
						_arrToolStripButton[i].DropDownItems[j].Click += new EventHandler(Selected_Items);

						// A DBNull value passes the null test, but its ToString() is empty, so the
						// inner check skips it. The image path is the Image folder path plus the
						// value with leading spaces trimmed, and any load failure is swallowed,
						// leaving the item without an image.
						if (drItem[j]["j"] != null)
						{
							if (drItem[j]["j"].ToString() != string.Empty)
							{
								try
								{
									string pi = GlobalClass.GetRealPath("Image") + drItem[j]["j"].ToString().TrimStart();
									_arrToolStripButton[i].DropDownItems[j].Image = Image.FromFile(pi);
									_arrToolStripButton[i].DropDownItems[j].ImageScaling = ToolStripItemImageScaling.None;
								}
								catch { }

							}
						}

						if (!SharedObjects.IsDemoVersion)
						{
							switch (DemoType)
							{
								case "AS":
									if (!(bool)drItem[j]["n"])
										_arrToolStripButton[i].DropDownItems[j].Visible = false;
									break;
								case "A":
									if (!(bool)drItem[j]["m"])
										_arrToolStripButton[i].DropDownItems[j].Visible = false;
									break;
								case "IONE":
									if (!(bool)drItem[j]["l"])
										_arrToolStripButton[i].DropDownItems[j].Visible = false;
									break;
								case "IR":
									if (!(bool)drItem[j]["k"])
										_arrToolStripButton[i].DropDownItems[j].Visible = false;
									break;
							}
						}
						else
						{
							if (_ToolStrip.Items[_arrToolStripButton[i].Name].Text == "خروج" || _ToolStrip.Items[_arrToolStripButton[i].Name].Text == "Exit" || _ToolStrip.Items[_arrToolStripButton[i].Name].Text == "اَلْخُرُوج")
							{
								_arrToolStripButton[i].DropDownItems[j].Visible = true;
							}
							else
							{

								if (!(bool)drItem[j]["h"])
								{
									_arrToolStripButton[i].DropDownItems[j].Visible = false;
								}
								else
								{
									if (dtAccess != null)
									{
										DataRow[] drAccess = dtAccess.Select("mn_a = " + drItem[j]["a"]);
										if (drAccess.Length != 0)
											_arrToolStripButton[i].DropDownItems[j].Visible = true;
										else
											_arrToolStripButton[i].DropDownItems[j].Visible = false;
									}
								}
							}
						}


						_arrToolStripButton[i].DropDownItems[j].RightToLeft = RightToLeft.Inherit;

						// These edition checks run after the access rules and only ever hide, so
						// they override any earlier Visible = true: IsIR hides "c" 310, and IsIR
						// or IsI1 hides "c" 312.
						if (SharedObjects.IsIR)
						{
							ToolStripMenuItem _toolstriptTest = _arrToolStripButton[i].DropDownItems[j] as ToolStripMenuItem;

							if (drItem[j]["c"].ToString() == "310")//Operation Trade 
							{
								_toolstriptTest.Visible = false;
							}
						}
						if (SharedObjects.IsIR || SharedObjects.IsI1)
						{
							ToolStripMenuItem _toolstriptTest = _arrToolStripButton[i].DropDownItems[j] as ToolStripMenuItem;

							if (drItem[j]["c"].ToString() == "312")//Operation turn over 
							{
								_toolstriptTest.Visible = false;
							}
						}
						if (SharedObjects.IsIR || SharedObjects.IsI1 || SharedObjects.SetupProgram=="A" )
						{
							ToolStripMenuItem _toolNoVoucher = _arrToolStripButton[i].DropDownItems[j] as ToolStripMenuItem;

							// Hides an item whose "i" is "4" and whose "c" is "403" or whose "d"
							// is one of the three listed codes.
							if (drItem[j]["i"].ToString() == "4" && (drItem[j]["c"].ToString() == "403" || drItem[j]["d"].ToString() == "D-CSE" || drItem[j]["d"].ToString() == "D-CRE" || drItem[j]["d"].ToString() == "D-CVE"))//بدون سند
							{
								_toolNoVoucher.Visible = false;
							}
						}


						// Third level: rows whose "b" equals this child's "a", with no sort order
						// given, paired with tsm.DropDownItems by index k. Only Visible is set at
						// this level, and there is no exit-caption exception.
						DataRow[] drItem2 = _dt.Select("b =" + drItem[j]["a"]);
						if (drItem2.Length == 0)
						{
						}
						else
						{
							for (int k = 0; k < drItem2.Length; k++)
							{
								ToolStripMenuItem tsm = _arrToolStripButton[i].DropDownItems[j] as ToolStripMenuItem;
								if (sharedObjects.LanguageCode == "FA")
								{
									tsm.DropDownItems.Add(drItem2[k]["g_fa"].ToString());
								}
								else if (sharedObjects.LanguageCode == "EN")
								{
									tsm.DropDownItems.Add(drItem2[k]["g_en"].ToString());
									tsm.DropDownItems[k].RightToLeft = RightToLeft.Inherit;
								}
								else if (sharedObjects.LanguageCode == "AR")
								{
									tsm.DropDownItems.Add(drItem2[k]["g_ar"].ToString());
									tsm.DropDownItems[k].RightToLeft = RightToLeft.Inherit;
								}
								tsm.DropDownItems[k].Name = drItem2[k]["c"].ToString();
								if (drItem2[k]["j"] != null)
								{
									if (drItem2[k]["j"].ToString() != string.Empty)
									{
										try
										{
											string ji = GlobalClass.GetRealPath("Image") +
														drItem2[k]["j"].ToString().TrimStart();
											tsm.DropDownItems[k].Image = Image.FromFile(ji);
											tsm.DropDownItems[k].ImageScaling = ToolStripItemImageScaling.None;
										}
										catch { }

									}
								}


								if (!SharedObjects.IsDemoVersion)
								{
									switch (DemoType)
									{
										case "AS":
											if (!(bool)drItem2[k]["n"])
												tsm.DropDownItems[k].Visible = false;
											break;
										case "A":
											if (!(bool)drItem2[k]["m"])
												tsm.DropDownItems[k].Visible = false;
											break;
										case "IONE":
											if (!(bool)drItem2[k]["l"])
												tsm.DropDownItems[k].Visible = false;
											break;
										case "IR":
											if (!(bool)drItem2[k]["k"])
												tsm.DropDownItems[k].Visible = false;
											break;
									}
								}
								else
								{
									if (!(bool)drItem2[k]["h"])
										tsm.DropDownItems[k].Visible = false;
									else
									{
										if (dtAccess != null)
										{
											DataRow[] drAccess = dtAccess.Select("mn_a = " + drItem2[k]["a"]);
											if (drAccess.Length != 0)
												tsm.DropDownItems[k].Visible = true;
											else
												tsm.DropDownItems[k].Visible = false;
										}
									}
								}

								// Applies only when IsIR is true and dbInstance is exactly that
								// name; then the item with "i" = "1" and "c" = "10309" is hidden.
								if (SharedObjects.IsIR && SharedObjects.dbInstance == "TARA2014IRG")
								{
									if (drItem2[k]["i"].ToString() == "1" && drItem2[k]["c"].ToString() == "10309")
									{
										tsm.DropDownItems[k].Visible = false;
									}
								}

								tsm.DropDownItems[k].Click += new EventHandler(Selected_Items);


								// Fourth level is the deepest; rows linked below it are never
								// added to the menu.
								DataRow[] drItem3 = _dt.Select("b =" + drItem2[k]["a"]);
								if (drItem3.Length == 0)
								{
								}
								else
								{
									for (int psr = 0; psr < drItem3.Length; psr++)
									{
										// tsm2 is fetched again on each pass but is always the
										// same item, tsm.DropDownItems[k].
										ToolStripMenuItem tsm2 = tsm.DropDownItems[k] as ToolStripMenuItem;
										if (sharedObjects.LanguageCode == "FA")
										{
											tsm2.DropDownItems.Add(drItem3[psr]["g_fa"].ToString());
										}
										else if (sharedObjects.LanguageCode == "EN")
										{
											tsm2.DropDownItems.Add(drItem3[psr]["g_en"].ToString());
											// At this level English is set to left-to-right and
											// Arabic to right-to-left directly, rather than
											// inheriting as on the upper levels.
											tsm2.DropDownItems[psr].RightToLeft = RightToLeft.No;
										}
										else if (sharedObjects.LanguageCode == "AR")
										{
											tsm2.DropDownItems.Add(drItem3[psr]["g_ar"].ToString());
											tsm2.DropDownItems[psr].RightToLeft = RightToLeft.Yes;
										}
										tsm2.DropDownItems[psr].Name = drItem3[psr]["c"].ToString();
										if (drItem3[psr]["j"] != null)
										{
											if (drItem3[psr]["j"].ToString() != string.Empty)
											{
												try
												{
													string psi = GlobalClass.GetRealPath("Image") + drItem3[psr]["j"].ToString().TrimStart();
													tsm2.DropDownItems[psr].Image = Image.FromFile(psi);
													tsm2.DropDownItems[psr].ImageScaling = ToolStripItemImageScaling.None;
												}
												catch { }

											}
										}

										if (!SharedObjects.IsDemoVersion)
										{
											switch (DemoType)
											{
												case "AS":
													if (!(bool)drItem3[psr]["n"])
														tsm2.DropDownItems[psr].Visible = false;
													break;
												case "A":
													if (!(bool)drItem3[psr]["m"])
														tsm2.DropDownItems[psr].Visible = false;
													break;
												case "IONE":
													if (!(bool)drItem3[psr]["l"])
														tsm2.DropDownItems[psr].Visible = false;
													break;
												case "IR":
													if (!(bool)drItem3[psr]["k"])
														tsm2.DropDownItems[psr].Visible = false;
													break;
											}
										}
										else
										{
											if (!(bool)drItem3[psr]["h"])
												tsm2.DropDownItems[psr].Visible = false;
											else
											{
												if (dtAccess != null)
												{
													DataRow[] drAccess = dtAccess.Select("mn_a = " + drItem3[psr]["a"]);
													if (drAccess.Length != 0)
														tsm2.DropDownItems[psr].Visible = true;
													else
														tsm2.DropDownItems[psr].Visible = false;
												}
											}
										}

										tsm2.DropDownItems[psr].Click += new EventHandler(Selected_Items);
									}
								}
							}
						}
					}
				}
			}




			// AutoSize is off, so the strip keeps a fixed 1024 by 40 size whatever its items need.
			_ToolStrip.Dock = DockStyle.Top;
			_ToolStrip.AutoSize = false;
			_ToolStrip.Size = new Size(1024, 40);

			if (SO.LanguageCode == "EN")
			{
				_ToolStrip.Font = new Font("Arial", 10f, FontStyle.Bold);
			}
			else
			{
				_ToolStrip.Font = new Font("MMA_Mitra", 10f, FontStyle.Bold);
			}


			// The professional renderer draws with the colours from _MM instead of the system
			// colours.
			_MM = new CreateMenu.MenuColorManager();
			_MM.UseSystemColors = false;
			_ToolStrip.Renderer = new ToolStripProfessionalRenderer(_MM);

			// The minimize button is added after all roots and separators, so with n roots it sits
			// at index 2 * n. Its image is loaded without a try, unlike the menu item images.
			var bn = new ToolStripButton("-");
			bn.Margin = new Padding(0, 0, 18, 0);
			bn.AutoSize = false;
			bn.Size = new Size(18, 18);
			bn.ToolTipText = "Minimize";
			bn.Image = Image.FromFile(GlobalClass.GetRealPath(@"Image\Background\navigate_down2.png"));
			bn.DisplayStyle = ToolStripItemDisplayStyle.Image;
			bn.ImageScaling = ToolStripItemImageScaling.SizeToFit;
			bn.Click += btnMinimiz_Click;
			_ToolStrip.Items.Add(bn);

			_ToolStrip.Visible = false;

			// KeyPreview lets the form's KeyUp see keys before the focused control handles them.
			this.KeyPreview = true;
			_ToolStrip.KeyDown += _ToolStrip_KeyDown;
			_ToolStrip.KeyPress += _ToolStrip_KeyPress;
		}

		private void _ToolStrip_KeyDown(object sender, KeyEventArgs e)
		{

		}

		private void _ToolStrip_KeyPress(object sender, KeyPressEventArgs e)
		{

		}

		/// <summary>
		/// Acts only while the form is in the Menu state. Left and Right step between root buttons,
		/// and Escape opens one fixed root.
		/// </summary>
		private void MainForm_KeyUp(object sender, KeyEventArgs e)
		{
			if (DRANELIAMainFormState == DRANELIAMainFormStateEnum.Menu)
			{
				if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right)
				{
					// The body's own i++ plus the loop step advance i by two, so only the even
					// indexes, the root buttons, are tested.
					for (int i = 0; i < _ToolStrip.Items.Count; i++)
					{
						// Any failure in this block is swallowed and the loop moves on, for
						// example an index past the end or a non-drop-down item cast to null.
						try
						{
							if (_ToolStrip.Items[i].Selected)
							{
								// Matches when the selected button is the one the hover last
								// opened: MenuIndex 3 gives (3 - 1) * 2 = 4, the third button.
								if (((MenuIndex - 1) * 2) == i)
								{
									// On the first button, Left moves to index 2, the next button,
									// and Right wraps to index 14, the eighth. Setting MenuIndex
									// to -1 gives (-1 - 1) * 2 = -4, which matches no index, so
									// later arrow keys take the else branch until a hover sets it
									// again.
									if (MenuIndex - 1 == 0)
									{
										if (e.KeyCode == Keys.Left)
										{
											_ToolStrip.Items[i = i + 2].Select();
											ToolStripDropDownItem _WO = _ToolStrip.Items[i] as ToolStripDropDownItem;
											_WO.ShowDropDown();
										}
										else
										{
											_ToolStrip.Items[14].Select();
											ToolStripDropDownItem _WO = _ToolStrip.Items[14] as ToolStripDropDownItem;
											_WO.ShowDropDown();
											MenuIndex = -1;
										}
										return;
									}
									else if ((MenuIndex - 1) * 2 == 14)
									{
										if (e.KeyCode == Keys.Right)
											_ToolStrip.Items[i = i - 2].Select();
										else
											_ToolStrip.Items[i = 0].Select();
										ToolStripDropDownItem _WO = _ToolStrip.Items[i] as ToolStripDropDownItem;
										_WO.ShowDropDown();
										MenuIndex = -1;
										return;
									}
									else
									{
										if (e.KeyCode == Keys.Left)
											_ToolStrip.Items[i = i + 2].Select();
										else
											_ToolStrip.Items[i = i - 2].Select();
										ToolStripDropDownItem _WO = _ToolStrip.Items[i] as ToolStripDropDownItem;
										_WO.ShowDropDown();
										MenuIndex = -1;
										return;
									}
								}
								else
								{
									// When the selected button is not the one recorded, it is only
									// selected again and its drop-down reopened, with no movement.
									_ToolStrip.Items[i].Select();
									ToolStripDropDownItem _WO = _ToolStrip.Items[i] as ToolStripDropDownItem;
									_WO.ShowDropDown();


								}


							}
						}
						catch (Exception ex)
						{ }

						i++;
					}
				}
				if (e.KeyCode == Keys.Escape)
				{
					if (_ToolStrip.Items.Count != 0)
					{
						// Package codes 4, 5 and 6 open the button at index 10, the sixth root;
						// any other code opens index 12, the seventh. This branch has no try, so a
						// strip with fewer items throws here.
						if (SO.PackageCode == 4 ||
							SO.PackageCode == 5 || SO.PackageCode == 6)
						{
							_ToolStrip.Items[10].Select();
							ToolStripDropDownItem _WO = _ToolStrip.Items[10] as ToolStripDropDownItem;
							_WO.ShowDropDown();
						}
						else
						{
							_ToolStrip.Items[12].Select();
							ToolStripDropDownItem _WO = _ToolStrip.Items[12] as ToolStripDropDownItem;
							_WO.ShowDropDown();
						}

					}
				}
			}


		}

		/// <summary>
		/// Wired to the minimize button added at the end of InitMenu.
		/// </summary>
		private void btnMinimiz_Click(object sender, EventArgs s)
		{
			WindowState = FormWindowState.Minimized;
		}

		/// <summary>
		/// ToolStripItem.ToString returns the item's Text, so the filter finds the first table row,
		/// at any level, whose caption in the current language equals the hovered button's text. It
		/// then finds the button by that row's "c" and stores the first character of "c" as
		/// MenuIndex; for example "402" gives 4. An unrecognised LanguageCode does nothing.
		/// </summary>
		private void ToolStripButton_MouseHover(object sender, EventArgs e)
		{
			SharedObjects SO = (SharedObjects)AppSharedObjects;
			if (SO.LanguageCode == "FA")
			{
				// Only the first matching row is used, so if a child shares a root's caption and
				// comes first, its "c" is used instead.
				var DrMain = _dt.Select("g_fa ='" + sender.ToString() + "'");
				ToolStripDropDownItem _WO = _ToolStrip.Items[
					DrMain[0]["c"].ToString()] as ToolStripDropDownItem;
				MenuIndex = Convert.ToInt32(DrMain[0]["c"].ToString().Substring(0, 1));
				_WO.Select();
				_WO.ShowDropDown();
			}
			else if (SO.LanguageCode == "EN")
			{
				var DrMain = _dt.Select("g_en ='" + sender.ToString() + "'");
				ToolStripDropDownItem _WO =
					_ToolStrip.Items[
						DrMain[0]["c"].ToString()] as ToolStripDropDownItem;
				MenuIndex = Convert.ToInt32(DrMain[0]["c"].ToString().Substring(0, 1));
				_WO.Select();
				_WO.ShowDropDown();
			}
			else if (SO.LanguageCode == "AR")
			{
				var DrMain = _dt.Select("g_ar ='" + sender.ToString() + "'");
				ToolStripDropDownItem _WO = _ToolStrip.Items[
					DrMain[0]["c"].ToString()] as ToolStripDropDownItem;
				MenuIndex = Convert.ToInt32(DrMain[0]["c"].ToString().Substring(0, 1));
				_WO.Select();
				_WO.ShowDropDown();
			}
		}
		#endregion
	}


}
