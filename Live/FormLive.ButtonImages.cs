/*
 * Loads the live-view form's button artwork from image files under Resource/Form/LiveAP and
 * attaches it to the form's buttons. SetButtonImage gives most buttons their own ImageList of
 * state images, clears their text so only the image shows, and picks each button's starting image.
 * The five caption buttons get their lists from CreateSplitContainerCaptionImageList instead.
 * SetPTZDirectImage separately refills the form's imageListPTZ_Direction, sized to the direction
 * panel, with one slip/press image pair per direction or lens action. Both methods read the files
 * by relative path when they run, so the resource folder must be reachable from the process's
 * current directory at that moment.
 */
using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.Windows.Forms;
using hunt.NetControl;
using Point = System.Drawing.Point;
using Size = System.Drawing.Size;
using Tuple = System.Tuple;

namespace Live{
	public partial class FormLive:Form{
		#region 按键图片处理
		/// <summary>
		/// Builds the image lists button by button in a fixed pattern: empty the text, create a new
		/// ImageList, set its size and colour depth, add the state images, then choose the starting
		/// index. Any file that Image.FromFile cannot find or decode throws out of this method, so
		/// every button after that point keeps whatever image settings it had before.
		/// </summary>
		private void SetButtonImage(){
			//通道的选择
			button1x1.Text = "";
			// Each button gets its own new ImageList rather than a shared one, so the index
			// numbers below count only the images added to that button.
			button1x1.ImageList = new ImageList();
			Size s1 = new Size(64, 64);
			// Size and colour depth are set before any image is added, so each added picture is
			// stored at 64x64 with 32-bit colour, which keeps per-pixel alpha, whatever the source
			// file's own dimensions.
			button1x1.ImageList.ImageSize = s1;
			button1x1.ImageList.ColorDepth = ColorDepth.Depth32Bit;
			// Add order fixes the indices: 0 is the normal image, 1 the slip image and 2 the press
			// image. Anything that later sets ImageIndex on this button depends on that order.
			button1x1.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "1_normal60x60.png"));
			button1x1.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "1_slip60x60.png"));
			button1x1.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "1_press60x60.png"));
			// Index 0 makes the button show its normal image until something changes the index.
			button1x1.ImageIndex = 0;

			button2x2.Text = "";
			button2x2.ImageList = new ImageList();
			Size s2 = new Size(64, 64);
			button2x2.ImageList.ImageSize = s2;
			button2x2.ImageList.ColorDepth = ColorDepth.Depth32Bit;
			button2x2.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "4_normal60x60.png"));
			button2x2.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "4_slip60x60.png"));
			button2x2.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "4_press60x60.png"));
			button2x2.ImageIndex = 0;

			button3x3.Text = "";
			button3x3.ImageList = new ImageList();
			Size s3 = new Size(64, 64);
			button3x3.ImageList.ImageSize = s3;
			button3x3.ImageList.ColorDepth = ColorDepth.Depth32Bit;
			button3x3.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "9_normal60x60.png"));
			button3x3.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "9_slip60x60.png"));
			button3x3.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "9_press60x60.png"));
			button3x3.ImageIndex = 0;

			button4x4.Text = "";
			button4x4.ImageList = new ImageList();
			Size s4 = new Size(64, 64);
			button4x4.ImageList.ImageSize = s4;
			button4x4.ImageList.ColorDepth = ColorDepth.Depth32Bit;
			button4x4.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "16_normal60x60.png"));
			button4x4.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "16_slip60x60.png"));
			button4x4.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "16_press60x60.png"));
			button4x4.ImageIndex = 0;

			button5x5.Text = "";
			button5x5.ImageList = new ImageList();
			Size s6 = new Size(64, 64);
			button5x5.ImageList.ImageSize = s6;
			button5x5.ImageList.ColorDepth = ColorDepth.Depth32Bit;
			button5x5.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "25_normal60x60.png"));
			button5x5.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "25_slip60x60.png"));
			button5x5.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "25_press60x60.png"));
			button5x5.ImageIndex = 0;

			button6x6.Text = "";
			button6x6.ImageList = new ImageList();
			Size s7 = new Size(64, 64);
			button6x6.ImageList.ImageSize = s7;
			button6x6.ImageList.ColorDepth = ColorDepth.Depth32Bit;
			button6x6.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "36_normal60x60.png"));
			button6x6.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "36_slip60x60.png"));
			button6x6.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "36_press60x60.png"));
			button6x6.ImageIndex = 0;

			button7x7.Text = "";
			button7x7.ImageList = new ImageList();
			Size s8 = new Size(64, 64);
			button7x7.ImageList.ImageSize = s8;
			button7x7.ImageList.ColorDepth = ColorDepth.Depth32Bit;
			button7x7.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "49_normal60x60.png"));
			button7x7.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "49_slip60x60.png"));
			button7x7.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "49_press60x60.png"));
			button7x7.ImageIndex = 0;

			button8x8.Text = "";
			button8x8.ImageList = new ImageList();
			Size s9 = new Size(64, 64);
			button8x8.ImageList.ImageSize = s9;
			button8x8.ImageList.ColorDepth = ColorDepth.Depth32Bit;
			button8x8.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "64_normal60x60.png"));
			button8x8.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "64_slip60x60.png"));
			button8x8.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "64_press60x60.png"));
			button8x8.ImageIndex = 0;

			// Same three-image layout as the grid buttons above, built from the N_ files.
			buttonUserDefine.Text = "";
			buttonUserDefine.ImageList = new ImageList();
			Size s10 = new Size(64, 64);
			buttonUserDefine.ImageList.ImageSize = s10;
			buttonUserDefine.ImageList.ColorDepth = ColorDepth.Depth32Bit;
			buttonUserDefine.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "N_normal60x60.png"));
			buttonUserDefine.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "N_slip60x60.png"));
			buttonUserDefine.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "N_press60x60.png"));
			buttonUserDefine.ImageIndex = 0;

			buttonFullScreen.Text = "";
			buttonFullScreen.ImageList = new ImageList();
			Size s11 = new Size(64, 64);
			buttonFullScreen.ImageList.ImageSize = s11;
			buttonFullScreen.ImageList.ColorDepth = ColorDepth.Depth32Bit;
			buttonFullScreen.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "full_normal60x60.png"));
			buttonFullScreen.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "full_slip60x60.png"));
			buttonFullScreen.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "full_press60x60.png"));
			buttonFullScreen.ImageIndex = 0;

			buttonSaveJPG.Text = "";
			buttonSaveJPG.ImageList = new ImageList();
			Size s12 = new Size(64, 64);
			buttonSaveJPG.ImageList.ImageSize = s12;
			buttonSaveJPG.ImageList.ColorDepth = ColorDepth.Depth32Bit;
			buttonSaveJPG.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "Save_normal60x60.png"));
			buttonSaveJPG.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "Save_slip60x60.png"));
			buttonSaveJPG.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "Save_press60x60.png"));
			buttonSaveJPG.ImageIndex = 0;

			buttonRelay.Text = "";
			buttonRelay.ImageList = new ImageList();
			Size s13 = new Size(64, 64);
			buttonRelay.ImageList.ImageSize = s13;
			buttonRelay.ImageList.ColorDepth = ColorDepth.Depth32Bit;
			buttonRelay.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "60x60relay_normal.png"));
			buttonRelay.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "60x60relay_slip.png"));
			buttonRelay.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "60x60relay_press.png"));
			buttonRelay.ImageIndex = 0;

			buttonEptz.Text = "";
			buttonEptz.ImageList = new ImageList();
			Size s14 = new Size(64, 64);
			buttonEptz.ImageList.ImageSize = s14;
			buttonEptz.ImageList.ColorDepth = ColorDepth.Depth32Bit;
			buttonEptz.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "screen_normal60x60.png"));
			buttonEptz.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "screen_slip60x60.png"));
			buttonEptz.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "screen_press60x60.png"));
			buttonEptz.ImageIndex = 0;

			buttonExit.Text = "";
			buttonExit.ImageList = new ImageList();
			Size s15 = new Size(64, 64);
			buttonExit.ImageList.ImageSize = s15;
			buttonExit.ImageList.ColorDepth = ColorDepth.Depth32Bit;
			// The exit button's images are JPEG files, which carry no alpha channel. The list
			// still rescales them to 64x64 like the PNGs.
			buttonExit.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "Xnormal30x20.jpg"));
			buttonExit.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "Xslip30x20.jpg"));
			buttonExit.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "Xpress30x20.jpg"));
			buttonExit.ImageIndex = 0;

			buttonAudioOut.Text = "";
			buttonAudioOut.ImageList = new ImageList();
			Size s16 = new Size(64, 64);
			buttonAudioOut.ImageList.ImageSize = s16;
			buttonAudioOut.ImageList.ColorDepth = ColorDepth.Depth32Bit;
			// Six images are added here rather than three: indices 0–2 are the in_
			// normal/slip/press images and indices 3–5 are the matching inX_ images.
			buttonAudioOut.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "in_normal60x60.png"));
			buttonAudioOut.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "in_slip60x60.png"));
			buttonAudioOut.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "in_press60x60.png"));
			buttonAudioOut.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "inX_normal60x60.png"));
			buttonAudioOut.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "inX_slip60x60.png"));
			buttonAudioOut.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "inX_press60x60.png"));
			// Starting at index 3 means the button first shows the inX_ normal image, not the in_
			// one, so code that switches between the two sets steps by 3.
			buttonAudioOut.ImageIndex = 3;

			buttonAudioIn.Text = "";
			buttonAudioIn.ImageList = new ImageList();
			Size s17 = new Size(64, 64);
			buttonAudioIn.ImageList.ImageSize = s17;
			buttonAudioIn.ImageList.ColorDepth = ColorDepth.Depth32Bit;
			// Same six-image layout as buttonAudioOut: out_ images at 0–2 and outX_ images at 3–5.
			buttonAudioIn.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "out_normal60x60.png"));
			buttonAudioIn.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "out_slip60x60.png"));
			buttonAudioIn.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "out_press60x60.png"));
			buttonAudioIn.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "outX_normal60x60.png"));
			buttonAudioIn.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "outX_slip60x60.png"));
			buttonAudioIn.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "outX_press60x60.png"));
			// Starts on index 3, the outX_ normal image, for the same reason as buttonAudioOut.
			buttonAudioIn.ImageIndex = 3;

			buttonMin.Text = "";
			buttonMin.ImageList = new ImageList();
			Size s18 = new Size(64, 64);
			buttonMin.ImageList.ImageSize = s18;
			buttonMin.ImageList.ColorDepth = ColorDepth.Depth32Bit;
			// Like the exit button, the minimise button uses JPEG sources that the list rescales
			// to 64x64.
			buttonMin.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "_normal30x20.jpg"));
			buttonMin.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "_slip30x20.jpg"));
			buttonMin.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "_press30x20.jpg"));
			buttonMin.ImageIndex = 0;
			
			buttonLoop.Text = "";
			buttonLoop.ImageList = new ImageList();
			Size s19 = new Size(64, 64);
			buttonLoop.ImageList.ImageSize = s19;
			buttonLoop.ImageList.ColorDepth = ColorDepth.Depth32Bit;
			// Eight images in total: indices 0–2 are startLoop normal, slip and press.
			buttonLoop.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "startLoop_normal60x60.png"));
			buttonLoop.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "startLoop_slip60x60.png"));
			buttonLoop.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "startLoop_press60x60.png"));
			// Indices 3, 4 and 5 all load the same startLoop slip file, so setting any of them
			// shows the same picture. The three entries keep the following images at fixed
			// positions.
			buttonLoop.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "startLoop_slip60x60.png"));
			buttonLoop.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "startLoop_slip60x60.png"));
			buttonLoop.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "startLoop_slip60x60.png"));
			// Indices 6 and 7 hold the ScheduleLoop slip and press images. No ScheduleLoop normal
			// image is loaded.
			buttonLoop.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "ScheduleLoop_slip60x60.png"));
			buttonLoop.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "ScheduleLoop_press60x60.png"));
			buttonLoop.ImageIndex = 0;
			
			buttonEmRecord.Text = "";
			buttonEmRecord.ImageList = new ImageList();
			Size s20 = new Size(64, 64);
			buttonEmRecord.ImageList.ImageSize = s20;
			buttonEmRecord.ImageList.ColorDepth = ColorDepth.Depth32Bit;
			// Back to the plain three-image layout; buttonEmRecord starts on rec_ normal at index
			// 0.
			buttonEmRecord.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "rec_normal60x60.png"));
			buttonEmRecord.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "rec_slip60x60.png"));
			buttonEmRecord.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "rec_press60x60.png"));
			buttonEmRecord.ImageIndex = 0;


			//预置位，步长设置
			buttonPTZ_down.Text = "";
			// The direction, zoom, focus and home buttons only have their text cleared here. No
			// ImageList is created or assigned to them in this method.
			buttonPTZ_left.Text = "";
			buttonPTZ_right.Text = "";
			buttonPTZ_up.Text = "";
			buttonPTZ_UpRight.Text = "";
			buttonPTZ_UpLeft.Text = "";
			buttonPTZ_DownRight.Text = "";
			buttonPTZ_DownLeft.Text = "";
			buttonPTZ_zoomIn.Text = "";
			buttonPTZ_zoomOut.Text = "";
			buttonPTZ_FocusIn.Text = "";
			buttonPTZ_FocusOut.Text = "";
			buttonPTZ_home.Text = "";

			buttonPTZ_PresetGo.Text = "";
			buttonPTZ_PresetGo.ImageList = new ImageList();
			// The preset buttons use a 64x32 list. Each of their images is stored at that size
			// whatever the source file measures, so a source with a different aspect ratio is
			// stretched.
			Size sPresetGo = new Size(64, 32);
			buttonPTZ_PresetGo.ImageList.ImageSize = sPresetGo;
			buttonPTZ_PresetGo.ImageList.ColorDepth = ColorDepth.Depth32Bit;
			buttonPTZ_PresetGo.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "PTZ/button50x28Go_normal.png"));
			buttonPTZ_PresetGo.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "PTZ/button50x28Go_slip.png"));
			buttonPTZ_PresetGo.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "PTZ/button50x28Go_press.png"));
			// Same index layout as the other three-image buttons: 0 normal, 1 slip, 2 press.
			buttonPTZ_PresetGo.ImageIndex = 0;

			buttonPTZ_PresetSave.Text = "";
			buttonPTZ_PresetSave.ImageList = new ImageList();
			Size sPTZ_presetSave = new Size(64, 32);
			buttonPTZ_PresetSave.ImageList.ImageSize = sPTZ_presetSave;
			buttonPTZ_PresetSave.ImageList.ColorDepth = ColorDepth.Depth32Bit;
			buttonPTZ_PresetSave.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "PTZ/button50x28Save_normal.png"));
			buttonPTZ_PresetSave.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "PTZ/button50x28Save_slip.png"));
			buttonPTZ_PresetSave.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "PTZ/button50x28Save_press.png"));
			buttonPTZ_PresetSave.ImageIndex = 0;

			buttonPTZ_PresetDelete.Text = "";
			buttonPTZ_PresetDelete.ImageList = new ImageList();
			Size sPTZ_PresetDelete = new Size(64, 32);
			buttonPTZ_PresetDelete.ImageList.ImageSize = sPTZ_PresetDelete;
			buttonPTZ_PresetDelete.ImageList.ColorDepth = ColorDepth.Depth32Bit;
			buttonPTZ_PresetDelete.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "PTZ/button50x28Del_normal.png"));
			buttonPTZ_PresetDelete.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "PTZ/button50x28Del_slip.png"));
			buttonPTZ_PresetDelete.ImageList.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "PTZ/button50x28Del_press.png"));
			buttonPTZ_PresetDelete.ImageIndex = 0;


			//各个展开控件
			buttonSplitCaption.ImageList = CreateSplitContainerCaptionImageList(buttonSplitCaption);
			// Index 2 selects the third image of the list the helper returned. Each caption button
			// starts on that same position.
			buttonSplitCaption.ImageIndex = 2;
			buttonOtherCaption.ImageList = CreateSplitContainerCaptionImageList(buttonOtherCaption);
			buttonOtherCaption.ImageIndex = 2;
			buttonAudioCaption.ImageList = CreateSplitContainerCaptionImageList(buttonAudioCaption);
			buttonAudioCaption.ImageIndex = 2;
			buttonPTZCaption.ImageList = CreateSplitContainerCaptionImageList(buttonPTZCaption);
			buttonPTZCaption.ImageIndex = 2;
			buttonTreeViewCaption.ImageList = CreateSplitContainerCaptionImageList(buttonTreeViewCaption);
			buttonTreeViewCaption.ImageIndex = 2;
		}
		#endregion


		#region PTZ方向键比较特殊，不能用这个函数处理
		/// <summary>
		/// Fills imageListPTZ_Direction with 13 slip/press pairs loaded in a fixed order. Because
		/// the image size is taken from the direction panel, call this only after the panel has its
		/// final size, and again after it changes size.
		/// </summary>
		private void SetPTZDirectImage(){
			// Clearing first makes repeated calls rebuild the list. Without it, a second call
			// would append 26 more images after the old ones, and indices 0–25 would still point
			// at the earlier set.
			imageListPTZ_Direction.Images.Clear();
			Size s = tableLayoutPanelPTZ_Direction.Size;
			// Copies the panel's current pixel size, so every image is stored at the size the
			// panel has now. ImageList accepts only widths and heights from 1 to 256, so a panel
			// larger than 256 or of zero size in either direction makes this assignment throw
			// before any image is loaded.
			imageListPTZ_Direction.ImageSize = s;
			imageListPTZ_Direction.ColorDepth = ColorDepth.Depth32Bit;
			Color c = Color.Transparent;
			// Sets the list's transparent colour to Color.Transparent, before any image is added,
			// together with the 32-bit depth above.
			imageListPTZ_Direction.TransparentColor = c;

			// Pair k sits at indices 2k (slip) and 2k+1 (press); there is no normal image in this
			// list. The up pair is k = 0, so its images are at 0 and 1.
			imageListPTZ_Direction.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "PTZ/ptzUp_slip164x164.png"));
			imageListPTZ_Direction.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "PTZ/ptzUp_press164x164.png"));

			// SRUp is pair 1, at indices 2 and 3.
			imageListPTZ_Direction.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "PTZ/ptzSRUp_slip164x164.png"));
			imageListPTZ_Direction.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "PTZ/ptzSRUp_press164x164.png"));

			// Right is pair 2, at indices 4 and 5.
			imageListPTZ_Direction.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "PTZ/ptzRight_slip164x164.png"));
			imageListPTZ_Direction.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "PTZ/ptzRight_press164x164.png"));

			// SRDown is pair 3 (indices 6 and 7), and the next pair, Down, is pair 4 (indices 8
			// and 9).
			imageListPTZ_Direction.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "PTZ/ptzSRDown_slip164x164.png"));
			imageListPTZ_Direction.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "PTZ/ptzSRDown_press164x164.png"));

			imageListPTZ_Direction.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "PTZ/ptzDown_slip164x164.png"));
			imageListPTZ_Direction.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "PTZ/ptzDown_press164x164.png"));

			// SLDown is pair 5 (indices 10 and 11), and Left, next, is pair 6 (indices 12 and 13).
			imageListPTZ_Direction.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "PTZ/ptzSLDown_slip164x164.png"));
			imageListPTZ_Direction.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "PTZ/ptzSLDown_press164x164.png"));

			imageListPTZ_Direction.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "PTZ/ptzLeft_slip164x164.png"));
			imageListPTZ_Direction.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "PTZ/ptzLeft_press164x164.png"));

			// SLUp is pair 7, at 14 and 15. The eight direction pairs go clockwise from up, so
			// direction n of that order has its slip image at 2n.
			imageListPTZ_Direction.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "PTZ/ptzSLUp_slip164x164.png"));
			imageListPTZ_Direction.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "PTZ/ptzSLUp_press164x164.png"));

			// Home is pair 8, so its slip image is at 2 × 8 = 16 and its press image at 17.
			imageListPTZ_Direction.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "PTZ/ptzHome_slip164x164.png"));
			imageListPTZ_Direction.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "PTZ/ptzHome_press164x164.png"));

			// Zoom+ is pair 9 (indices 18 and 19), and the plain Zoom pair follows at 20 and 21.
			imageListPTZ_Direction.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "PTZ/ptzZoom+_slip164x164.png"));
			imageListPTZ_Direction.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "PTZ/ptzZoom+_press164x164.png"));

			imageListPTZ_Direction.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "PTZ/ptzZoom_slip164x164.png"));
			imageListPTZ_Direction.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "PTZ/ptzZoom_press164x164.png"));

			// Focus+ is pair 11 (indices 22 and 23), and Focus is the last pair at 24 and 25, for
			// 26 images in all. Inserting or reordering a pair shifts every index after it.
			imageListPTZ_Direction.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "PTZ/ptzFocus+_slip164x164.png"));
			imageListPTZ_Direction.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "PTZ/ptzFocus+_press164x164.png"));

			imageListPTZ_Direction.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "PTZ/ptzFocus_slip164x164.png"));
			imageListPTZ_Direction.Images.Add(Image.FromFile("Resource/Form/LiveAP/" + "PTZ/ptzFocus_press164x164.png"));
		}
		#endregion
	}
}
