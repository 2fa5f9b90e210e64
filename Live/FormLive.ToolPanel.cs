/*
 * Builds and maintains the live view's tool panel. It creates the right-click context menu with
 * its nested fisheye submenus, loads the status and caption image lists, and sizes five
 * collapsible SplitContainer sections against the form's height. It also wires every panel control
 * to its handler, and keeps the PTZ direction highlight, the PTZ and fisheye enable states and the
 * grid-split button visibility in step with channel data. ResetToolContainerSize fills
 * m_mapToolContainerSize, and AfterResetToolContainerSize reads it, so the first must run before
 * the second or the dictionary lookups throw KeyNotFoundException. The original section heights
 * live in static fields shared by every FormLive instance and are captured only once, guarded by
 * the bits of u32InitMask.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Emap;

namespace Live
{
    public partial class FormLive : Form
    {
        #region ========== 00. Components ==========
        #region 00-1.  ContextMenu
        /// <summary>
        /// SetContextMenuString runs first so that the m_sTEXT_CONTEXT_MENU_* fields hold their
        /// captions before any item is built from them. The order of the Add calls below is the
        /// order shown on screen, and each "-" entry becomes a separator between groups: flip,
        /// mirror, the four rotations, the three stretch modes, the two OSD toggles, snapshot, and
        /// finally the fisheye submenu.
        /// </summary>
        private void InitContextMenu()
        {
            SetContextMenuString();

            // A new ContextMenu is created on every call, so calling this again replaces the menu
            // instead of appending to it.
            m_contextMenu = new ContextMenu();

            m_contextMenu.MenuItems.Add(create_menu_item(m_sTEXT_CONTEXT_MENU_FLIP));
            m_contextMenu.MenuItems.Add("-");

            m_contextMenu.MenuItems.Add(create_menu_item(m_sTEXT_CONTEXT_MENU_MIRROR));
            m_contextMenu.MenuItems.Add("-");

            m_contextMenu.MenuItems.Add(create_menu_item(m_sTEXT_CONTEXT_MENU_ROTATE_0));
            m_contextMenu.MenuItems.Add(create_menu_item(m_sTEXT_CONTEXT_MENU_ROTATE_90));
            m_contextMenu.MenuItems.Add(create_menu_item(m_sTEXT_CONTEXT_MENU_ROTATE_180));
            m_contextMenu.MenuItems.Add(create_menu_item(m_sTEXT_CONTEXT_MENU_ROTATE_270));
            m_contextMenu.MenuItems.Add("-");

            m_contextMenu.MenuItems.Add(create_menu_item(m_sTEXT_CONTEXT_MENU_STRETCH_EXPAND));
            m_contextMenu.MenuItems.Add(create_menu_item(m_sTEXT_CONTEXT_MENU_STRETCH_FIT));
            m_contextMenu.MenuItems.Add(create_menu_item(m_sTEXT_CONTEXT_MENU_STRETCH_BEYOND));
            m_contextMenu.MenuItems.Add("-");

            m_contextMenu.MenuItems.Add(create_menu_item(m_sTEXT_CONTEXT_MENU_CH_OSD));
            m_contextMenu.MenuItems.Add(create_menu_item(m_sTEXT_CONTEXT_MENU_FLASHBOX_OSD));
            m_contextMenu.MenuItems.Add("-");

            m_contextMenu.MenuItems.Add(create_menu_item(m_sTEXT_CONTEXT_MENU_SNAPSHOT));
            m_contextMenu.MenuItems.Add("-");

            // The fisheye entry is a three-level menu. The top item holds the alignment command
            // followed by the PANO360 and PANO180 submenus. The 360 list offers four modes and the
            // 180 list three, with no "Double Panorama". Both arrays are kept in fields so that
            // other code can reach the individual mode items after the menu is built.
            menuitem_FisheyeMode = new MenuItem(m_sTEXT_CONTEXT_MENU_FISHEYE_MODE);
            m_arrFisheyeModeList = new MenuItem[] { create_menu_item_fisheye_pano360("Original"), create_menu_item_fisheye_pano360("Panorama"), create_menu_item_fisheye_pano360("Double Panorama"), create_menu_item_fisheye_pano360("Quad") };
            m_arrFisheyeModeList_pano180 = new MenuItem[] { create_menu_item_fisheye_pano180("Original"), create_menu_item_fisheye_pano180("Panorama"), create_menu_item_fisheye_pano180("Quad") };
            FisheyeMode_pano180 = new MenuItem(m_sTEXT_CONTEXT_MENU_FISHEYE_MODE_PANO180, m_arrFisheyeModeList_pano180);
            FisheyeMode_pano360 = new MenuItem(m_sTEXT_CONTEXT_MENU_FISHEYE_MODE_PANO360, m_arrFisheyeModeList);
            menuitem_FisheyeMode.MenuItems.Add(create_menu_item(m_sTEXT_CONTEXT_MENU_FISHEYE_ALIGNMENT));
            menuitem_FisheyeMode.MenuItems.Add(FisheyeMode_pano360);
            menuitem_FisheyeMode.MenuItems.Add(FisheyeMode_pano180);
            m_contextMenu.MenuItems.Add(menuitem_FisheyeMode);
        }
        #endregion

        #region 00-2.  IPCamStatusImageList
        /// <summary>
        /// The list is cleared and refilled in a fixed order, so index 0 is the pressed camera
        /// icon, 1 the normal camera icon and 2 the server icon; anything indexing this list
        /// depends on that order. Image.FromFile resolves the relative paths against the process's
        /// current directory and throws FileNotFoundException if a file is missing.
        /// </summary>
        private void SetIPCamConnectStatusImage()
        {
            imageListIPCamConnectStatus.Images.Clear();
            imageListIPCamConnectStatus.ColorDepth = ColorDepth.Depth32Bit;
            Color color = Color.Transparent;
            imageListIPCamConnectStatus.TransparentColor = color;
            imageListIPCamConnectStatus.Images.Add(Image.FromFile("Resource/Form/SetupAP/TreeIcon/28x28ipcam_press.png"));
            imageListIPCamConnectStatus.Images.Add(Image.FromFile("Resource/Form/SetupAP/TreeIcon/28x28ipcam_normal.png"));
            imageListIPCamConnectStatus.Images.Add(Image.FromFile("Resource/Form/SetupAP/TreeIcon/server_normal36x36.png"));
        }
        #endregion

        #region 00-3.  Create ToolPanel Components
        /// <summary>
        /// Returns a three-image list for a section caption button: index 0 normal, 1 slip and 2
        /// press. Only buttonSplitCaption gets the "button01" normal and slip art; every other
        /// caption gets "button02". All captions share the same press image. The list scales each
        /// image to its ImageSize of 250x30, and ResizeButtonImageList later changes that size to
        /// fit the button.
        /// </summary>
        private ImageList CreateSplitContainerCaptionImageList(Button In_buttonCaption)
        {
            ImageList imageList = new ImageList();
            imageList.ImageSize = new Size(250, 30);
            imageList.ColorDepth = ColorDepth.Depth32Bit;

            if (In_buttonCaption != buttonSplitCaption)
            {
                //* normal
                imageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "button02_normal250x35.png"));
                //* slip
                imageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "button02_slip250x35.png"));
            }
            else
            {
                //* normal
                imageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "button01_normal250x35.png"));
                //* slip
                imageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "button01_slip250x35.png"));
            }

            //* press
            imageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "button01_press250x35.png"));

            return imageList;
        }
        #endregion

        #region 00-4.  ToolPanel Component Container
        #region 00-4-1.   ToolContainer Size
        /// <summary>
        /// Static, so shared by all FormLive instances. Bits 0x01, 0x02, 0x04, 0x08 and 0x10 record
        /// whether the original height of the split-group, other, audio, PTZ and tree-view
        /// container has been captured.
        /// </summary>
        private static uint u32InitMask;
        /// <summary>
        /// The first-seen heights of the five containers, used as the base for every later scaling;
        /// they are never refreshed once their mask bit is set.
        /// </summary>
        private static int iSplitGroupHeight;
        private static int iOtherHeight;
        private static int iAudioHeight;
        private static int iPTZHeight;
        private static int iTreeViewHeight;

        /// <summary>
        /// For each of the five sections it captures the original height on the first call, then
        /// sets MaximumSize to the tool panel's width and that height scaled by the form height
        /// over 1080. For example, with iOtherHeight 200 and a form 720 high, the maximum becomes
        /// 720*200/1080 = 133 (integer division), and Panel1MinSize becomes 720*30/1080 = 20. The
        /// dictionary is cleared first because Dictionary.Add throws on a key that is already
        /// present.
        /// </summary>
        private void ResetToolContainerSize()
        {
            m_mapToolContainerSize.Clear();

            // SplitButtons 
            if ((u32InitMask & 0x01) == 0)
            {
                // The bit is set before the height is read. If reading throws, the bit is cleared
                // again and the exception rethrown, so the next call retries the capture instead
                // of keeping an unset height.
                u32InitMask = u32InitMask | 0x01;
                try
                {
                    iSplitGroupHeight = splitContainerSplitGroup.Size.Height;
                }
                catch
                {
                    u32InitMask = u32InitMask & ~(0x01u);
                    throw;
                }
            }
            // Size here is the form's own size, not the container's. The scaled heights therefore
            // follow the form height, while the width follows tableLayoutPanelToolPanel.
            Size maximumSize = new Size(tableLayoutPanelToolPanel.Size.Width, Size.Height * iSplitGroupHeight / 1080);
            splitContainerSplitGroup.MaximumSize = maximumSize;
            splitContainerSplitGroup.Panel1MinSize = Size.Height * 30 / 1080;
            // Putting the splitter at Panel1MinSize leaves Panel1 exactly caption-high, so the
            // rest of the height goes to Panel2's content.
            splitContainerSplitGroup.SplitterDistance = splitContainerSplitGroup.Panel1MinSize;
            // The stored value is read back from MaximumSize after assignment, so the dictionary
            // holds what the control actually accepted.
            m_mapToolContainerSize.Add(splitContainerSplitGroup, splitContainerSplitGroup.MaximumSize);

            // Other
            if ((u32InitMask & 0x02) == 0)
            {
                u32InitMask = u32InitMask | 0x02;
                try
                {
                    iOtherHeight = splitContainerOther.Size.Height;
                }
                catch
                {
                    u32InitMask = u32InitMask & ~(0x02u);
                    throw;
                }
            }
            maximumSize = new Size(tableLayoutPanelToolPanel.Size.Width, Size.Height * iOtherHeight / 1080);
            splitContainerOther.MaximumSize = maximumSize;
            splitContainerOther.Panel1MinSize = Size.Height * 30 / 1080;
            splitContainerOther.SplitterDistance = splitContainerOther.Panel1MinSize;
            m_mapToolContainerSize.Add(splitContainerOther, splitContainerOther.MaximumSize);

            // Audio
            if ((u32InitMask & 0x04) == 0)
            {
                u32InitMask = u32InitMask | 0x04;
                try
                {
                    iAudioHeight = splitContainerAudio.Size.Height;
                }
                catch
                {
                    u32InitMask = u32InitMask & ~(0x04u);
                    throw;
                }
            }
            maximumSize = new Size(tableLayoutPanelToolPanel.Size.Width, Size.Height * iAudioHeight / 1080);
            splitContainerAudio.MaximumSize = maximumSize;
            splitContainerAudio.Panel1MinSize = Size.Height * 30 / 1080;
            splitContainerAudio.SplitterDistance = splitContainerAudio.Panel1MinSize;
            m_mapToolContainerSize.Add(splitContainerAudio, splitContainerAudio.MaximumSize);

            // PTZ            
            if ((u32InitMask & 0x08) == 0)
            {
                u32InitMask = u32InitMask | 0x08;
                try
                {
                    iPTZHeight = splitContainerPTZ.Size.Height;
                }
                catch
                {
                    u32InitMask = u32InitMask & ~(0x08u);
                    throw;
                }
            }
            maximumSize = new Size(tableLayoutPanelToolPanel.Size.Width, Size.Height * iPTZHeight / 1080);
            splitContainerPTZ.MaximumSize = maximumSize;
            splitContainerPTZ.Panel1MinSize = Size.Height * 30 / 1080;
            splitContainerPTZ.SplitterDistance = splitContainerPTZ.Panel1MinSize;
            m_mapToolContainerSize.Add(splitContainerPTZ, splitContainerPTZ.MaximumSize);

            // Event
            if ((u32InitMask & 0x10) == 0)
            {
                u32InitMask = u32InitMask | 0x10;
                try
                {
                    iTreeViewHeight = splitContainerTreeView.Size.Height;
                }
                catch
                {
                    u32InitMask = u32InitMask & ~(0x10u);
                    throw;
                }
            }
            maximumSize = new Size(tableLayoutPanelToolPanel.Size.Width, Size.Height * iTreeViewHeight / 1080);
            splitContainerTreeView.MaximumSize = maximumSize;
            splitContainerTreeView.Panel1MinSize = Size.Height * 30 / 1080;
            splitContainerTreeView.SplitterDistance = splitContainerTreeView.Panel1MinSize;
            m_mapToolContainerSize.Add(splitContainerTreeView, splitContainerTreeView.MaximumSize);

            // Only a container with a non-zero height is pushed out to its stored maximum; a
            // container at height 0 is left at 0.
            if (splitContainerSplitGroup.Size.Height > 0) // if Max
            {
                maximumSize = m_mapToolContainerSize[splitContainerSplitGroup];
                splitContainerSplitGroup.Size = maximumSize;
            }
            if (splitContainerOther.Size.Height > 0) // if Max
            {
                maximumSize = m_mapToolContainerSize[splitContainerOther];
                splitContainerOther.Size = maximumSize;
            }
            if (splitContainerAudio.Size.Height > 0) // if Max
            {
                maximumSize = m_mapToolContainerSize[splitContainerAudio];
                splitContainerAudio.Size = maximumSize;
            }
            if (splitContainerPTZ.Size.Height > 0) // if Max
            {
                maximumSize = m_mapToolContainerSize[splitContainerPTZ];
                splitContainerPTZ.Size = maximumSize;
            }
            if (splitContainerTreeView.Size.Height > 0) // if Max
            {
                maximumSize = m_mapToolContainerSize[splitContainerTreeView];
                splitContainerTreeView.Size = maximumSize;
            }

            // Caption buttons are resized after the containers so that their image lists and fonts
            // follow the new caption height. A background is redrawn only when the container
            // already has one, which the code uses as its sign of an expanded section.
            ResizeContainerCaptionButton(buttonSplitCaption);
            if (((SplitContainer)splitContainerSplitGroup).BackgroundImage != null)
            {
                ResetSplitContainerBG(splitContainerSplitGroup);
            }

            ResizeContainerCaptionButton(buttonOtherCaption);
            if (((SplitContainer)splitContainerOther).BackgroundImage != null)
            {
                ResetSplitContainerBG(splitContainerOther);
            }

            ResizeContainerCaptionButton(buttonAudioCaption);
            if (((SplitContainer)splitContainerAudio).BackgroundImage != null)
            {
                ResetSplitContainerBG(splitContainerAudio);
            }

            ResizeContainerCaptionButton(buttonPTZCaption);
            if (((SplitContainer)splitContainerPTZ).BackgroundImage != null)
            {
                ResetSplitContainerBG(splitContainerPTZ);
            }

            ResizeContainerCaptionButton(buttonTreeViewCaption);
            if (((SplitContainer)splitContainerTreeView).BackgroundImage != null)
            {
                ResetSplitContainerBG(splitContainerTreeView);
            }
        }

        /// <summary>
        /// Relies on m_mapToolContainerSize from ResetToolContainerSize. The split-group and
        /// tree-view sections are re-expanded to their stored size if their height is non-zero. The
        /// other, audio and PTZ sections are collapsed if they sit exactly at their stored maximum
        /// height. For example, with the other section at 133 and 133 stored, its caption goes back
        /// to image 0 (normal), both backgrounds are removed, and its height drops to the caption
        /// button's height.
        /// </summary>
        private void AfterResetToolContainerSize()
        {
            if (splitContainerSplitGroup.Size.Height > 0) // if Max
            {
                splitContainerSplitGroup.Size = m_mapToolContainerSize[splitContainerSplitGroup];
                ResetSplitContainerBG(splitContainerSplitGroup);
            }

            if (splitContainerOther.Size.Height == m_mapToolContainerSize[splitContainerOther].Height)
            {
                buttonOtherCaption.ForeColor = GetCaptionButtonTextColor(ButtonState.NORMAL);
                buttonOtherCaption.ImageIndex = 0;
                splitContainerOther.Panel1.BackgroundImage = null;
                ((SplitContainer)splitContainerOther).BackgroundImage = null;

                // The width is kept and only the height shrinks to the caption button, so just the
                // caption stays visible.
                splitContainerOther.Size = new Size(splitContainerOther.Width, buttonOtherCaption.Size.Height);
            }

            if (splitContainerAudio.Size.Height == m_mapToolContainerSize[splitContainerAudio].Height)
            {
                buttonAudioCaption.ForeColor = GetCaptionButtonTextColor(ButtonState.NORMAL);
                buttonAudioCaption.ImageIndex = 0;
                splitContainerAudio.Panel1.BackgroundImage = null;
                ((SplitContainer)splitContainerAudio).BackgroundImage = null;

                splitContainerAudio.Size = new Size(splitContainerAudio.Width, buttonAudioCaption.Size.Height);
            }
            if (splitContainerPTZ.Size.Height == m_mapToolContainerSize[splitContainerPTZ].Height)
            {
                buttonPTZCaption.ForeColor = GetCaptionButtonTextColor(ButtonState.NORMAL);
                buttonPTZCaption.ImageIndex = 0;
                splitContainerPTZ.Panel1.BackgroundImage = null;
                ((SplitContainer)splitContainerPTZ).BackgroundImage = null;

                splitContainerPTZ.Size = new Size(splitContainerPTZ.Width, buttonPTZCaption.Size.Height);
            }
            if (splitContainerTreeView.Size.Height > 0) // if Max
            {
                splitContainerTreeView.Size = m_mapToolContainerSize[splitContainerTreeView];
                ResetSplitContainerBG(splitContainerTreeView);
            }
            // ResumeLayout(false) re-enables layout logic without forcing an immediate layout pass
            // for these five containers.
            splitContainerTreeView.ResumeLayout(false);
            splitContainerSplitGroup.ResumeLayout(false);
            splitContainerOther.ResumeLayout(false);
            splitContainerAudio.ResumeLayout(false);
            splitContainerPTZ.ResumeLayout(false);
        }
        #endregion

        #region 00-4-2.   ContainerCaption Size
        //上 Caption
        private void ResizeContainerCaptionButton(Button In_buttonCaption)
        {
            // The image list is resized before the font is set. The font's point size is 35% of
            // the button's pixel height, so a 30-pixel caption gets a 10.5-point bold font.
            ResizeButtonImageList(In_buttonCaption);
            In_buttonCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", In_buttonCaption.Size.Height * (0.35F), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
        }
        #endregion

        #region 00-4-3.   ContainerBG Size
        /// <summary>
        /// Loads the section background and stretches it to the container's size less one pixel in
        /// width and height. Panel1 gets caption art stretched to its own width less one pixel and
        /// its full height. The split-group section uses the "button01" caption art and every other
        /// section "button02", matching CreateSplitContainerCaptionImageList. Each call reads the
        /// files again and creates new bitmaps.
        /// </summary>
        private void ResetSplitContainerBG(SplitContainer In_splitContainer)
        {
            Size size = In_splitContainer.Size;
            size = new Size(In_splitContainer.Size.Width - 1, size.Height - 1);
            In_splitContainer.BackgroundImage = new Bitmap(Image.FromFile("Resource/Form/LiveAP/" + "calendarBK250x268.png"), size);

            size = In_splitContainer.Panel1.Size;
            size = new Size(In_splitContainer.Panel1.Size.Width - 1, size.Height);
            if (In_splitContainer != splitContainerSplitGroup)
            {
                In_splitContainer.Panel1.BackgroundImage = new Bitmap(Image.FromFile("Resource/Form/LiveAP/" + "button02_normal250x35_a.png"), size);
            }
            else
            {
                In_splitContainer.Panel1.BackgroundImage = new Bitmap(Image.FromFile("Resource/Form/LiveAP/" + "button01_normal250x35_a.png"), size);
            }
        }
        #endregion

        #region 00-4-4.   ButtonImageList Size
        /// <summary>
        /// Fits the caption image list to the button, one pixel smaller in each direction. When
        /// either dimension is 257 or more the list is left unchanged, which keeps the new size
        /// within ImageList's 256-pixel limit per side.
        /// </summary>
        private void ResizeButtonImageList(Button In_buttonCaption)
        {
            if (In_buttonCaption.Size.Width < 257 && In_buttonCaption.Size.Height < 257)
            {
                Size size = new Size(In_buttonCaption.Size.Width - 1, In_buttonCaption.Size.Height - 1);
                In_buttonCaption.ImageList.ImageSize = size;
            }
        }
        #endregion
        #endregion

        #region ========== 00-3-2. SetNetEvent : Set Event on ToolPanel with .NET function ==========
        /// <summary>
        /// Every += below adds a further subscription, so this must run only once per form; a
        /// second call would make each handler fire twice. Most buttons are wired through the
        /// Set*MouseEvent helpers with their click handler. The loop and audio buttons get their
        /// Click, MouseDown, MouseLeave and MouseMove handlers attached directly.
        /// </summary>
        private void SetNetControlEvent()
        {
            #region 00-3-2-1. Button Components
            //* Caption Visible
            SetCaptionButtonMouseEvent(buttonSplitCaption);
            SetCaptionButtonMouseEvent(buttonOtherCaption);
            SetCaptionButtonMouseEvent(buttonAudioCaption);
            SetCaptionButtonMouseEvent(buttonPTZCaption);
            SetCaptionButtonMouseEvent(buttonTreeViewCaption);
            #endregion

            #region 00-3-2-2. Set Menu Button Mouse Event ( Up / Down / Move / Leave )
            SetNormalButtonMouseEvent(buttonMin, new EventHandler(buttonMin_Click));
            SetNormalButtonMouseEvent(buttonExit, new EventHandler(buttonExit_Click));
            #endregion

            #region 00-3-2-3. Set Button Mouse Event ( Up / Down / Move / Leave )
            //* SplitGroup Buttons
            SetNormalButtonMouseEvent(button1x1, new EventHandler(this.button1x1_Click));
            SetNormalButtonMouseEvent(button2x2, new EventHandler(this.button2x2_Click));
            SetNormalButtonMouseEvent(button3x3, new EventHandler(this.button3x3_Click));
            SetNormalButtonMouseEvent(button4x4, new EventHandler(this.button4x4_Click));
            SetNormalButtonMouseEvent(button5x5, new EventHandler(this.button5x5_Click));
            SetNormalButtonMouseEvent(button6x6, new EventHandler(this.button6x6_Click));
            SetNormalButtonMouseEvent(button7x7, new EventHandler(this.button7x7_Click));
            SetNormalButtonMouseEvent(button8x8, new EventHandler(this.button8x8_Click));
            SetNormalButtonMouseEvent(buttonUserDefine, new EventHandler(buttonUserDefine_Click));
            //* SplitGroup Additional Button
            comboBoxSplitPage.SelectedIndexChanged += new EventHandler(comboBoxSplitPage_SelectedIndexChanged);
            comboBoxSplitGroup.SelectedIndexChanged += new EventHandler(this.comboBoxSplitGroup_SelectedIndexChanged);
            treeViewSplitPage.AfterSelect += new TreeViewEventHandler(this.treeViewSplitPage_AfterSelect);
            treeViewSplitPage.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(treeViewSplitPage_DoubleClick);

            //* Other Buttons
            SetNormalButtonMouseEvent(buttonFullScreen, new EventHandler(buttonFullScreen_Click));
            SetNormalButtonMouseEvent(buttonSaveJPG, new EventHandler(buttonSaveJPG_Click));
            SetNormalButtonMouseEvent(buttonRelay, new EventHandler(buttonRelay_Click));
            SetNormalButtonMouseEvent(buttonEmap, new EventHandler(buttonEmap_Click));
            SetNormalButtonMouseEvent(buttonRealEmap, new EventHandler(buttonRealEmap_Click));
            // buttonEptz and buttonEmRecord go through SetSwitchButtonMouseEvent rather than
            // SetNormalButtonMouseEvent, so they are wired apart from the plain buttons above.
            SetSwitchButtonMouseEvent(buttonEptz, new EventHandler(buttonEptz_Click));
            SetSwitchButtonMouseEvent(buttonEmRecord, new EventHandler(buttonEmRecord_Click));
            //* Other SwitchButton Additional Event
            buttonLoop.Click += new EventHandler(buttonLoop_Click);
            buttonLoop.MouseDown += new MouseEventHandler(buttonLoop_MouseDown);
            buttonLoop.MouseLeave += new EventHandler(buttonLoop_MouseLeave);
            buttonLoop.MouseMove += new MouseEventHandler(buttonLoop_MouseMove);
            // SelectionChangeCommitted is raised only for a change made by the user, not for one
            // made by setting the selection in code.
            comboBoxMouseMode.SelectionChangeCommitted += new EventHandler(comboBoxMouseMode_SelectionChangeCommitted);

            //* Audio Buttons
            buttonAudioIn.Click += new EventHandler(buttonAudioIn_Click);
            buttonAudioIn.MouseDown += new MouseEventHandler(buttonAudioIn_MouseDown);
            buttonAudioIn.MouseLeave += new EventHandler(buttonAudioIn_MouseLeave);
            buttonAudioIn.MouseMove += new MouseEventHandler(buttonAudioIn_MouseMove);

            buttonAudioOut.Click += new EventHandler(buttonAudioOut_Click);
            buttonAudioOut.MouseDown += new MouseEventHandler(buttonAudioOut_MouseDown);
            buttonAudioOut.MouseLeave += new EventHandler(buttonAudioOut_MouseLeave);
            buttonAudioOut.MouseMove += new MouseEventHandler(buttonAudioOut_MouseMove);
            AudioOutVolumnBar.ValueChanged += new EventHandler(this.VolumnBar_ValueChanged);

            //* PTZ Buttons
            SetNormalButtonMouseEvent(buttonPTZ_PresetGo, new EventHandler(this.buttonPTZ_PresetGo_Click));
            SetNormalButtonMouseEvent(buttonPTZ_PresetSave, new EventHandler(this.buttonPTZ_PresetSave_Click));
            SetNormalButtonMouseEvent(buttonPTZ_PresetDelete, new EventHandler(this.buttonPTZ_PresetDelete_Click));

            // All thirteen PTZ direction, home, focus and zoom buttons use
            // SetPtzDirectionButtonMouseEvent. These are the same buttons
            // GetPtzDirectionImageIndex maps to a highlight image.
            SetPtzDirectionButtonMouseEvent(buttonPTZ_home, new EventHandler(this.buttonPTZ_home_Click));
            SetPtzDirectionButtonMouseEvent(buttonPTZ_up, new EventHandler(this.buttonPTZ_up_Click));
            SetPtzDirectionButtonMouseEvent(buttonPTZ_right, new EventHandler(this.buttonPTZ_right_Click));
            SetPtzDirectionButtonMouseEvent(buttonPTZ_down, new EventHandler(this.buttonPTZ_down_Click));
            SetPtzDirectionButtonMouseEvent(buttonPTZ_left, new EventHandler(this.buttonPTZ_left_Click));
            SetPtzDirectionButtonMouseEvent(buttonPTZ_UpRight, new EventHandler(this.buttonPTZ_UpRight_Click));
            SetPtzDirectionButtonMouseEvent(buttonPTZ_DownRight, new EventHandler(this.buttonPTZ_DownRight_Click));
            SetPtzDirectionButtonMouseEvent(buttonPTZ_DownLeft, new EventHandler(this.buttonPTZ_DownLeft_Click));
            SetPtzDirectionButtonMouseEvent(buttonPTZ_UpLeft, new EventHandler(this.buttonPTZ_UpLeft_Click));
            SetPtzDirectionButtonMouseEvent(buttonPTZ_FocusIn, new EventHandler(this.buttonPTZ_FocusIn_Click));
            SetPtzDirectionButtonMouseEvent(buttonPTZ_FocusOut, new EventHandler(this.buttonPTZ_FocusOut_Click));
            SetPtzDirectionButtonMouseEvent(buttonPTZ_zoomIn, new EventHandler(this.buttonPTZ_zoomIn_Click));
            SetPtzDirectionButtonMouseEvent(buttonPTZ_zoomOut, new EventHandler(this.buttonPTZ_zoomOut_Click));
            //* PTZ Others
            comboBoxPTZ_ControlMode.SelectedIndexChanged += new EventHandler(comboBoxPTZControlMode_SelectedIndexChanged);

            #endregion
        }
        #endregion

        #region ========== 00-5. Create ToolPanel ComboBoxItems ==========
        /// <summary>
        /// Returns a two-item array in which index 0 is "VGA" and index 1 is "SIF"; callers that
        /// pick by index depend on that order.
        /// </summary>
        private MenuItem[] CreateResolutionMenuItem()
        {
            MenuItem[] items = new MenuItem[2];
            items[0] = create_menu_item("VGA");
            items[1] = create_menu_item("SIF");

            return items;
        }
        #endregion
        #endregion

        #region ========== 01. ToolPanel - PTZ Component ==========
        #region ========== 01-1. ChangePTZDirectionImage : Change PTZ Direction Image ==========
        /// <summary>
        /// The enum value doubles as the index into imageListPTZ_Direction. NORMAL, or any value at
        /// or beyond the list's count, clears the highlight instead of indexing out of range. The
        /// new type is stored in every case, so a repeated request for the current type does
        /// nothing.
        /// </summary>
        private void ChangePTZDirectionImage(PtzDirectionType In_ePtzDirectionType)
        {
            if (m_eCurrPtzDirectionType != In_ePtzDirectionType)// Check For Flash
            {
                if ((In_ePtzDirectionType != PtzDirectionType.NORMAL) && ((int)In_ePtzDirectionType < imageListPTZ_Direction.Images.Count))
                {
                    tableLayoutPanelPTZ_Direction.BackgroundImage = imageListPTZ_Direction.Images[(int)In_ePtzDirectionType];
                }
                else
                {
                    tableLayoutPanelPTZ_Direction.BackgroundImage = null;
                }

                m_eCurrPtzDirectionType = In_ePtzDirectionType;
            }
        }
        #endregion

        #region ========== 01-2. GetPtzDirectionImageIndex : Get ImageListIndex by Component ==========
        private int GetPtzDirectionImageIndex(Button buttonPtzDirection)
        {
            // This value is returned unchanged when the button is none of the thirteen PTZ buttons
            // tested below.
            int iImageIndex = 26;

            if (buttonPtzDirection == buttonPTZ_up)
            {
                iImageIndex = (int)PtzDirectionType.UP_SLIP;
            }
            else if (buttonPtzDirection == buttonPTZ_UpRight)
            {
                iImageIndex = (int)PtzDirectionType.UPRIGHT_SLIP;
            }
            else if (buttonPtzDirection == buttonPTZ_right)
            {
                iImageIndex = (int)PtzDirectionType.RIGHT_SLIP;
            }
            else if (buttonPtzDirection == buttonPTZ_DownRight)
            {
                iImageIndex = (int)PtzDirectionType.DOWNRIGHT_SLIP;
            }
            else if (buttonPtzDirection == buttonPTZ_down)
            {
                iImageIndex = (int)PtzDirectionType.DOWN_SLIP;
            }
            else if (buttonPtzDirection == buttonPTZ_DownLeft)
            {
                iImageIndex = (int)PtzDirectionType.DOWNLEFT_SLIP;
            }
            else if (buttonPtzDirection == buttonPTZ_left)
            {
                iImageIndex = (int)PtzDirectionType.LEFT_SLIP;
            }
            else if (buttonPtzDirection == buttonPTZ_UpLeft)
            {
                iImageIndex = (int)PtzDirectionType.UPLEFT_SLIP;
            }
            else if (buttonPtzDirection == buttonPTZ_home)
            {
                iImageIndex = (int)PtzDirectionType.HOME_SLIP;
            }
            else if (buttonPtzDirection == buttonPTZ_zoomIn)
            {
                iImageIndex = (int)PtzDirectionType.ZOOM_IN_SLIP;
            }
            else if (buttonPtzDirection == buttonPTZ_zoomOut)
            {
                iImageIndex = (int)PtzDirectionType.ZOOM_OUT_SLIP;
            }
            else if (buttonPtzDirection == buttonPTZ_FocusIn)
            {
                iImageIndex = (int)PtzDirectionType.FOCUS_IN_SLIP;
            }
            else if (buttonPtzDirection == buttonPTZ_FocusOut)
            {
                iImageIndex = (int)PtzDirectionType.FOCUS_OUT_SLIP;
            }

            return iImageIndex;
        }
        #endregion

        #region ========== 01-3. SetFisheyepie : Control Buttons by EMPP2PInfo ==========
        /// <summary>
        /// Only FisheyePie_Use enables fisheye; every other value, including unknown ones, disables
        /// it.
        /// </summary>
        private void SetFisheyepie(int In_iFisheyepie)
        {
            if (In_iFisheyepie == (int)EMAP_GData.LiveChInfo.FisheyePie_Type.FisheyePie_Use)
            {
                FisheyeEnable = true;
            }
            else
            {
                FisheyeEnable = false;
            }
        }
        #endregion

        #region ========== 01-4. SetPTZ : Control PTZ Buttons by EMPP2PInfo ==========
        /// <summary>
        /// Maps a camera home flag to the home button's state: only Cam_Home_Valid enables it, and
        /// any other value disables it.
        /// </summary>
        private void SetPTZHome(int In_iHome)
        {
            bool bPtzHomeEnable = false;
            if (In_iHome == (int)EMAP_GData.ChPM.Cam_Home.Cam_Home_Valid)
            {
                bPtzHomeEnable = true;
            }

            SetPTZHomeEnable(bPtzHomeEnable);
        }
        private void SetPTZHomeEnable([MarshalAs(UnmanagedType.U1)] bool In_bEnable)
        {
            // Enabled is written only when it differs from the requested state, so repeated calls
            // with the same value leave the button untouched.
            if (buttonPTZ_home.Enabled != In_bEnable)
            {
                buttonPTZ_home.Enabled = In_bEnable;
            }
        }
        /// <summary>
        /// Only Direction_Enable_Valid turns the direction controls on; any other value turns them
        /// off through SetPTZDirectionEnable.
        /// </summary>
        private void SetPTZDirection(int In_iDirection)
        {
            bool bPtzDirectionEnable = false;
            if (In_iDirection == (int)EMAP_GData.ChPM.Direction_Enable.Direction_Enable_Valid)
            {
                bPtzDirectionEnable = true;
            }

            SetPTZDirectionEnable(bPtzDirectionEnable);
        }
        #endregion
        #endregion
        #region ========== 02. ToolPanel - Container Resize ==========

        // Container LayoutTable Row Count
        private void ResetContainerTableLayoutPanelRowCount(TableLayoutPanel In_FunctionTableLayoutPanel, int In_iNewRowCount)
        {
            // Rebuilds a section's table for n item rows and removes all of its controls, so the
            // caller must add them again afterwards. The table gets 2n+1 rows: n pairs of 14% and
            // 60% rows plus a closing 14% row. For n = 3 that is 7 rows and a height of 3*74+14 =
            // 236, where 74 is one 14+60 pair.
            In_FunctionTableLayoutPanel.Controls.Clear();
            In_FunctionTableLayoutPanel.RowStyles.Clear();
            In_FunctionTableLayoutPanel.RowCount = In_iNewRowCount * 2 + 1;

            if (0 < In_iNewRowCount)
            {
                for (int i = In_iNewRowCount; i > 0; i--)
                {
                    In_FunctionTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 14F));
                    In_FunctionTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 60F));
                }
            }
            In_FunctionTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 14F));

            // Dock is switched off so the explicit Size takes effect, and restored to Fill after
            // the parent has been sized.
            In_FunctionTableLayoutPanel.Dock = DockStyle.None;
            In_FunctionTableLayoutPanel.Size = new Size(250, In_iNewRowCount * 74 + 14);
            // The cast requires the table to sit in a panel of a SplitContainer, because Parent is
            // the SplitterPanel and Parent.Parent the container; any other nesting throws
            // InvalidCastException. The container's maximum height is the table plus splitter
            // width plus caption minimum, for example 236 + 4 + 20 = 260, and the container is set
            // straight to that size.
            SplitContainer parent = (SplitContainer)In_FunctionTableLayoutPanel.Parent.Parent;
            int w = parent.SplitterWidth + parent.Panel1MinSize;
            parent.MaximumSize = new Size(250, In_FunctionTableLayoutPanel.Size.Height + w);
            parent.Size = parent.MaximumSize;
            In_FunctionTableLayoutPanel.Dock = DockStyle.Fill;
        }

        #endregion
        #region ========== 03. ToolPanel - SplitPage ==========
        #region ========== 03-2. ResetSplitButtonVisible : Set SplitButton Visible ==========
        //* SplitGroup
        private void ResetSplitButtonVisible(int In_iChNum)
        {
            // Finds the smallest n with n*n at or above the channel count. For 10 channels it
            // tries 1, 2 and 3 (9 < 10) and stops at 4 (16), so buttons 1x1 through 4x4 are shown.
            // A count of 1 or less keeps n at 1.
            int iDefaultSplitNum = 1; // MaxSplit = 8*8

            if (In_iChNum > 1)
            {
                while (iDefaultSplitNum * iDefaultSplitNum < In_iChNum)
                {
                    iDefaultSplitNum++;
                }
            }

            // All buttons are hidden first so that buttons from an earlier, larger layout do not
            // stay visible.
            button8x8.Visible = false;
            button7x7.Visible = false;
            button6x6.Visible = false;
            button5x5.Visible = false;
            button4x4.Visible = false;
            button3x3.Visible = false;
            button2x2.Visible = false;
            button1x1.Visible = false;

            // Above 8, meaning more than 64 channels, none of the larger grid buttons is shown and
            // only 1x1 remains.
            if (iDefaultSplitNum <= 8)
            {
                if (iDefaultSplitNum >= 8)
                {
                    button8x8.Visible = true;
                }
                if (iDefaultSplitNum >= 7)
                {
                    button7x7.Visible = true;
                }
                if (iDefaultSplitNum >= 6)
                {
                    button6x6.Visible = true;
                }
                if (iDefaultSplitNum >= 5)
                {
                    button5x5.Visible = true;
                }
                if (iDefaultSplitNum >= 4)
                {
                    button4x4.Visible = true;
                }
                if (iDefaultSplitNum >= 3)
                {
                    button3x3.Visible = true;
                }
                if (iDefaultSplitNum >= 2)
                {
                    button2x2.Visible = true;
                }
            }
            // The 1x1 button is shown for every channel count.
            button1x1.Visible = true;
        }
        #endregion
        #endregion
    }
}
