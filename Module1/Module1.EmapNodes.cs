internal partial class Module1
	{
	/// <summary>
	/// Returns this_ unchanged; _Right is never read, so no field is copied.
	/// </summary>
	internal static unsafe std.vr* AssignEmpty(std.vr* this_, std.vr* _Right)
		{
		return (this_);
		}

	/// <summary>
	/// Writes the width at byte offset 32 and the height at offset 36. Returns 1 on success and -10
	/// when either value is zero or negative. On failure neither field is touched, so a call such
	/// as (0, 50) keeps the old size.
	/// </summary>
	internal static unsafe int SetEmapNodeSize(hunt.CmsEmap.EmapDataNode* _This, int iWidth, int iHeight)
		{
		int ctRet = 1;
		if ((0 < iWidth) && (0 < iHeight)) {
			*(int*)((byte*)_This + 32) = iWidth;
			*(int*)((byte*)_This + 36) = iHeight;
			}
		else {
			ctRet = -10;
			}

		return ctRet;
		}

	/// <summary>
	/// Stores the position as two doubles at offsets 40 and 48 with no range check. Any value is
	/// accepted, including a negative one, and the result is always 1.
	/// </summary>
	internal static unsafe int SetEmapNodePosition(hunt.CmsEmap.EmapDataNode* _This, double dPosX, double dPosY)
		{
		*(double*)((byte*)_This + 40) = dPosX;
		*(double*)((byte*)_This + 48) = dPosY;
		return 1;
		}

	internal static unsafe int SetCameraDirection(hunt.CmsEmap.CameraData* _This, int iDirection)
		{
		int ctRet = 1;
		// The cast to uint turns a negative direction into a value above four billion, so one
		// comparison accepts exactly 0 through 7. For example, -1 becomes 4294967295 and fails
		// just as 8 does; both return -9 and leave the int at offset 120 unchanged.
		if ((uint)iDirection <= 7u) {
			*(int*)((byte*)_This + 120) = iDirection;
			}
		else {
			ctRet = -9;
			}

		return ctRet;
		}

	internal static unsafe int GetCameraAttribute(hunt.CmsEmap.CameraData* _This)
		{
		// Reads the int at offset 116, which sits just before the direction slot that
		// SetCameraDirection writes at offset 120.
		return *(int*)((byte*)_This + 116);
		}

	internal static unsafe void DestroyEmapNode(hunt.CmsEmap.EmapDataNode* _This)
		{
		// Passes the member at offset 8 to kra with true and 0. DestroyStringMember makes the same
		// call on its member at offset 4, and AssignWString makes it before copying.
		kra((std.eu*)((byte*)_This + 8), true, 0u);
		}

	internal static unsafe void GetMapCameraInfo(hunt.CmsEmap.MapData* _This, std.go* vsCameraInfo)
		{
		// The map's field at offset 140 has the same vector type that ConstructCameraDataVector
		// builds; it is handed to nch together with vsCameraInfo.
		nch(vsCameraInfo, (std.go*)((byte*)_This + 140));
		}

	/// <summary>
	/// Writes the zoom as a double at offset 192 without any range check.
	/// </summary>
	internal static unsafe void SetGMapZoom(hunt.CmsEmap.GMapData* _This, double dZoom)
		{
		*(double*)((byte*)_This + 192) = dZoom;
		}

	internal static unsafe bool IsReplyEvent(hunt.@event.EventType* In_Type)
		{
		int iType = *(int*)In_Type;
		// The event type is read as a raw int. Only 0 to 4 and 10 return true, so 5 through 9,
		// anything above 10 and every negative value return false.
		return (iType >= 0 && (iType <= 4 || iType == 10));
		}

	internal static System.Drawing.Color HexToColor(string hex)
		{
		// Every '#' is removed, not only a leading one, so "#FF#00#00" is read the same as
		// "FF0000".
		hex = hex.Replace ("#", "");

		byte a = 255;
		byte r;
		byte g;
		byte b;
		int start = 0;

		// Eight digits are read as AARRGGBB. Any other length leaves alpha at 255 and reads RRGGBB
		// from the start, so "#80FF0000" gives alpha 128 with red 255, while "FF0000" gives opaque
		// red. With seven digits the last one is ignored, and with fewer than six Substring throws
		// ArgumentOutOfRangeException.
		if (hex.Length == 8) {
			a = byte.Parse (hex.Substring (0, 2), System.Globalization.NumberStyles.HexNumber);
			start = 2;
			}

		// byte.Parse with HexNumber accepts upper- or lower-case digits and throws FormatException
		// on any other character.
		r = byte.Parse (hex.Substring (start, 2), System.Globalization.NumberStyles.HexNumber);
		g = byte.Parse (hex.Substring (start + 2, 2), System.Globalization.NumberStyles.HexNumber);
		b = byte.Parse (hex.Substring (start + 4, 2), System.Globalization.NumberStyles.HexNumber);

		return (System.Drawing.Color.FromArgb (a, r, g, b));
		}

	/// <summary>
	/// Copies the two 4-byte floats at offsets 0 and 4 one by one and returns the destination, so
	/// assignments can be chained.
	/// </summary>
	internal static unsafe Gdiplus.SizeF* AssignSizeF(Gdiplus.SizeF* this_, Gdiplus.SizeF* size)
		{
		*(float*)((byte*)this_ + 0) = *(float*)((byte*)size + 0);
		*(float*)((byte*)this_ + 4) = *(float*)((byte*)size + 4);
		return (this_);
		}

	/// <summary>
	/// Same two-field copy as AssignSizeF, but with ints.
	/// </summary>
	internal static unsafe Gdiplus.Size* AssignSize(Gdiplus.Size* this_, Gdiplus.Size* size)
		{
		*(int*)((byte*)this_ + 0) = *(int*)((byte*)size + 0);
		*(int*)((byte*)this_ + 4) = *(int*)((byte*)size + 4);
		return (this_);
		}

	/// <summary>
	/// Same two-float copy as AssignSizeF, returning this_.
	/// </summary>
	internal static unsafe Gdiplus.PointF* AssignPointF(Gdiplus.PointF* this_, Gdiplus.PointF* point)
		{
		*(float*)((byte*)this_ + 0) = *(float*)((byte*)point + 0);
		*(float*)((byte*)this_ + 4) = *(float*)((byte*)point + 4);
		return (this_);
		}

	/// <summary>
	/// Same two-int copy as AssignSize, returning this_.
	/// </summary>
	internal static unsafe Gdiplus.Point* AssignPoint(Gdiplus.Point* this_, Gdiplus.Point* point)
		{
		*(int*)((byte*)this_ + 0) = *(int*)((byte*)point + 0);
		*(int*)((byte*)this_ + 4) = *(int*)((byte*)point + 4);
		return (this_);
		}

	/// <summary>
	/// The handle at offset 0 is cleared first because its address is passed to
	/// GdipCloneStringFormat as the output slot for the clone. The GDI+ status the call returns is
	/// stored as an int at offset 4; a nonzero value there means the clone did not succeed.
	/// </summary>
	internal static unsafe Gdiplus.StringFormat* CopyStringFormat(Gdiplus.StringFormat* this_, Gdiplus.StringFormat* source)
		{
		*(int*)this_ = 0;
		*(int*)((byte*)this_ + 4) = (int)GdipCloneStringFormat (*(Gdiplus.GpStringFormat**)source, (Gdiplus.GpStringFormat**)this_);
		return (this_);
		}

	/// <summary>
	/// Overwrites the handle at offset 0 with the given native path pointer.
	/// </summary>
	internal static unsafe void SetNativePath(Gdiplus.GraphicsPath* _This, Gdiplus.GpPath* nativePath)
		{
		*(Gdiplus.GpPath**)((byte*)_This + 0) = nativePath;
		}

	internal static unsafe Gdiplus.Status SetPathStatus(Gdiplus.GraphicsPath* _This, Gdiplus.Status status)
		{
		// Only a nonzero status is recorded at offset 4, so passing 0 later does not erase an
		// earlier error. The value passed in is returned, which is 0 when it was 0.
		if (status != (Gdiplus.Status)(0)) {
			*(int*)((byte*)_This + 4) = (int)status;
			return status;
			}

		return ((Gdiplus.Status)0);
		}

	internal static unsafe void DestroyStringMember(std.vu* _This)
		{
		// Passes the member at offset 4 to kra with true and 0, the same call shape
		// DestroyEmapNode uses at offset 8.
		kra((std.eu*)((byte*)_This + 4), true, 0u);
		}

	internal static unsafe std.regex_constants.syntax_option_type AndFlags(std.regex_constants.syntax_option_type _Left, std.regex_constants.syntax_option_type _Right)
		{
		// Works on the raw uint bits, so any combination of flag values can be formed, including
		// ones that match no named member.
		return ((std.regex_constants.syntax_option_type)((uint)_Left & (uint)_Right));
		}

	internal static unsafe std.regex_constants.match_flag_type AndFlags(std.regex_constants.match_flag_type _Left, std.regex_constants.match_flag_type _Right)
		{
		return ((std.regex_constants.match_flag_type)((uint)_Left & (uint)_Right));
		}

	internal static unsafe std.regex_constants.match_flag_type OrFlags(std.regex_constants.match_flag_type _Left, std.regex_constants.match_flag_type _Right)
		{
		return ((std.regex_constants.match_flag_type)((uint)_Left | (uint)_Right));
		}

	/// <summary>
	/// Base 8 accepts only '0' to '7'. Every other base accepts '0' to '9', and base 16 also
	/// accepts a to f and A to F. Anything else, such as '8' in base 8 or 'g' in base 16, returns
	/// -1.
	/// </summary>
	internal static unsafe int GetDigitValue(std.vw* _This, sbyte ch, int @base)
		{
		if (@base == 8) {
			// Subtracting 48 ('0') and comparing as uint also rejects characters below '0',
			// because they wrap to large values.
			if ((uint)(ch - 48) <= 7u) {
				return ((sbyte)(ch - '0'));
				}
			}
		else if ((uint)(ch - 48) <= 9u) {
			return ((sbyte)(ch - '0'));
			}
		else if (@base == 16) {
			// Subtracting 'W' (87) maps 'a' (97) to 10 and 'f' to 15. Below, subtracting '7' (55)
			// maps 'A' (65) to 10.
			if ((uint)(ch - 97) <= 5u) {
				return ((sbyte)(ch - 'W'));
				}
			else if ((uint)(ch - 65) <= 5u) {
				return ((sbyte)(ch - '7'));
				}
			}

		return (-1);
		}

	internal static unsafe std._Node_flags OrAssignNodeFlags(std._Node_flags* _Left, std._Node_flags _Right)
		{
		// Writes the combined bits back through _Left and also returns the new value, like a
		// compound assignment.
		return (*_Left = (std._Node_flags)((uint)*_Left | (uint)_Right));
		}

	internal static unsafe std._Node_flags XorAssignNodeFlags(std._Node_flags* _Left, std._Node_flags _Right)
		{
		// Applying XOR with the same flag twice restores the original bits.
		return (*_Left = (std._Node_flags)((uint)*_Left ^ (uint)_Right));
		}

	internal static unsafe void SetBit(std._Bitmap* _This, uint _Ch)
		{
		// Each character owns one bit: byte _Ch / 8, bit _Ch % 8. Character 65, for example, sets
		// bit 1 of byte 8. The bitmap must be large enough for the highest character used.
		std._Bitmap* _Next = (std._Bitmap*)((byte*)_This + (uint)(_Ch / 8));
		*(sbyte*)_Next |= (sbyte)((uint)1 << (int)(_Ch % 8));
		}

	internal static unsafe bool TestBit(std._Bitmap* _This, uint _Ch)
		{
		// Uses the same byte and bit mapping as SetBit, so a character reads true only after
		// SetBit has set it on this bitmap.
		return ((*(byte*)((byte*)_This + (uint)(_Ch / 8)) & ((uint)1 << (int)(_Ch % 8))) != 0);
		}

	internal static unsafe hunt.user.IPv4* ConstructIPv4(hunt.user.IPv4* _This, std.ek* sIP)
		{
		// When myx returns false, all four 32-bit words are zeroed, so the object still holds a
		// defined value that IPv4Equals can compare.
		if (!myx(_This, sIP)) {
			*(uint*)((byte*)_This + 0) = 0u;
			*(uint*)((byte*)_This + 4) = 0u;
			*(uint*)((byte*)_This + 8) = 0u;
			*(uint*)((byte*)_This + 12) = 0u;
			}

		return (_This);
		}

	internal static unsafe bool IPv4Equals(hunt.user.IPv4* _This, hunt.user.IPv4* ip)
		{
		// Compares all 16 bytes as four 32-bit words and stops at the first word that differs.
		return (*(uint*)((byte*)_This + 0) == *(uint*)((byte*)ip + 0) && *(uint*)((byte*)_This + 4) == *(uint*)((byte*)ip + 4) && *(uint*)((byte*)_This + 8) == *(uint*)((byte*)ip + 8) && *(uint*)((byte*)_This + 12) == *(uint*)((byte*)ip + 12));
		}

	internal static unsafe void DestroyListMember(std.vx* _This)
		{
		// Passes the member at offset 8 to nma.
		nma((std.wk*)((byte*)_This + 8));
		}

	internal static unsafe double GetSpreadRatio(uint* iIndex)
		{
		// Indices 0, 1 and 2 return 0, 1/3 and 2/3 directly.
		switch (*iIndex) {
			case 0: {
				return (0.0);
				}
			case 1: {
				return (3 / 9.0);
				}
			case 2: {
				return (6 / 9.0);
				}
			}

		// From index 3 on, iHalf is the floor of log2 of (index / 3), using integer division.
		// iScope is 3 times 2 to the power iHalf+1, so indices 3 to 5 share scope 6, indices 6 to
		// 11 share scope 12, and indices 12 to 23 share scope 24.
		int iHalf = (int)System.Math.Log (*iIndex / 3, 2);
		int iScope = (int)(System.Math.Pow (2, (iHalf + 1)) * 3);

		// The index modulo half the scope gives an odd numerator over iScope, so each result lies
		// strictly between 0 and 1. Index 3 gives 1/6, 4 gives 3/6, 5 gives 5/6, 6 gives 1/12 and
		// 11 gives 11/12.
		return (((*iIndex % (iScope / 2) * 2) + 1) / (double)iScope);
		}


	internal static unsafe void RegisterExitHandler()
		{
		// Hands the address of mzr to _atexit_m.
		_atexit_m ((delegate*<void>)&mzr);
		}

	internal static unsafe void* DeleteCmdLineParam(CLP.CmdLineParam* _This, uint _Flags)
		{
		// pla runs on the object first. Bit 0 of _Flags then decides whether its memory is also
		// freed with delete. The pointer is returned in both cases, so after a call with bit 0 set
		// it must not be dereferenced.
		pla (_This);
		if ((_Flags & 1) != 0)
			delete ((void*)_This);

		return ((void*)_This);
		}

	internal static unsafe void* DeleteLogWriter(hunt.debug.log_writer* _This, uint _Flags)
		{
		// Same pattern as DeleteCmdLineParam, calling pql before the optional delete.
		pql (_This);
		if ((_Flags & 1) != 0)
			delete ((void*)_This);

		return ((void*)_This);
		}

	internal static unsafe void DestroyMultiMonitorInfo(hunt.CMS_LocalSetting.MultiMonitor_Info* _This)
		{
		// Passes the member at offset 4, which has the same int-vector type that PushBackInt
		// fills, to low.
		low ((std.pl*)((byte*)_This + 4));
		}

	/// <summary>
	/// The body is empty, so this call has no effect; the overload below is the same.
	/// </summary>
	internal static unsafe void DestroyTrivial(std.vy* _This)
		{
		}

	internal static unsafe void DestroyTrivial(std.vz* _This)
		{
		}

	internal static unsafe int CompareString(std.ek* _This, std.ek* _Right)
		{
		// A capacity at offset 20 of 16 or more means the characters live in a separate buffer
		// whose pointer sits at offset 0. Below 16 they sit inside the object itself, so the
		// object's own address is the data.
		sbyte* _Rightptr = (*(uint*)((byte*)_Right + 20) >= 16) ? *(sbyte**)_Right : (sbyte*)(_Right);

		// lbb receives this string from position 0 with its length from offset 16, plus the other
		// string's data and length. Its int result is returned unchanged.
		return (lbb (_This, 0, (uint)*(int*)((byte*)_This + 16), _Rightptr, (uint)*(int*)((byte*)_Right + 16)));
		}

	internal static unsafe bool IsSentryOk(std.er.sentry* _This)
		{
		// Any nonzero byte at offset 4 counts as true.
		return (*(byte*)((byte*)_This + 4) != 0);
		}

	/// <summary>
	/// Size (offset 16) and capacity (offset 20) are zeroed before kra is called with false, so kra
	/// sees zero in both rather than whatever the raw memory held.
	/// </summary>
	internal static unsafe std.eu* ConstructWString(std.eu* _This)
		{
		*(int*)((byte*)_This + 16) = 0;
		*(int*)((byte*)_This + 20) = 0;
		kra (_This, false, 0);

		return (_This);
		}

	/// <summary>
	/// Starts exactly as ConstructWString does and then hands _Right to nho, so the copy is made
	/// into a string that begins empty.
	/// </summary>
	internal static unsafe std.eu* CopyWString(std.eu* _This, std.eu* _Right)
		{
		*(int*)((byte*)_This + 16) = 0;
		*(int*)((byte*)_This + 20) = 0;
		kra (_This, false, 0);
		nho (_This, _Right);

		return (_This);
		}

	internal static unsafe std.eu* AssignWString(std.eu* _This, std.eu* _Right)
		{
		// assign *_Right

		if (_This != _Right) {
			// Self-assignment skips both calls. Otherwise kra is called with true, unlike the
			// false used by the constructors, and then nho copies from _Right.
			kra (_This, true, 0);
			nho (_This, _Right);
			}

		return (_This);
		}

	/// <summary>
	/// kqy receives position 0 and uint.MaxValue as its count. Self-assignment returns early
	/// without calling it.
	/// </summary>
	internal static unsafe std.eu* AssignWStringWhole(std.eu* _This, std.eu* _Right)
		{
		// assign *_Right

		if (_This != _Right)
			kqy (_This, _Right, 0, uint.MaxValue);

		return (_This);
		}

	internal static unsafe std.eu* AssignWString(std.eu* _This, char* _Ptr)
		{
		// assign [_Ptr, <null>)

		uint _Count = 0;
		// Counts characters up to the terminating zero. An empty string skips the loop and leaves
		// _Count at 0, and "ab" stops the scan at offset 2, giving 2. The first character is read
		// unconditionally, so _Ptr must not be null.
		if (*_Ptr != '\0') {
			char* _Scanptr = _Ptr;
			do {
				++_Scanptr;
				} while (*_Scanptr != '\0');
			_Count = (uint)(_Scanptr - _Ptr);
			}

		// The pointer and counted length go to kqy, and its return value becomes the result.
		return (kqy (_This, _Ptr, _Count));
		}

	internal static unsafe bool IsWStringEmpty(std.eu* _This)
		{
		// Emptiness is read from the size at offset 16, the same field CompareString passes as a
		// length.
		return (*(int*)((byte*)_This + 16) == 0);
		}

	/// <summary>
	/// Vectors here are three 4-byte pointers: the first element at offset 0, the end of used
	/// elements at 4 and the end of capacity at 8. All three null means empty with no buffer.
	/// </summary>
	internal static unsafe std.ui* ConstructWStringVector(std.ui* _This)
		{
		// construct from (empty)

		*(std.eu**)((byte*)_This + 0) = null;
		*(std.eu**)((byte*)_This + 4) = null;
		*(std.eu**)((byte*)_This + 8) = null;

		return (_This);
		}

	internal static unsafe std.ui* MoveWStringVector(std.ui* _This, std.ui* _Right)
		{
		// construct by moving _Right

		*(std.eu**)((byte*)_This + 0) = null;
		*(std.eu**)((byte*)_This + 4) = null;
		*(std.eu**)((byte*)_This + 8) = null;
		// The three pointers are cleared, yxc is called, and then the pointers are taken from
		// _Right. _Right's pointers are then nulled, so afterwards only _This refers to the
		// buffer.
		yxc ((std._Container_base0*)_This, (std._Container_base0*)_Right);
		*(std.eu**)((byte*)_This + 0) = *(std.eu**)((byte*)_Right + 0);
		*(std.eu**)((byte*)_This + 4) = *(std.eu**)((byte*)_Right + 4);
		*(std.eu**)((byte*)_This + 8) = *(std.eu**)((byte*)_Right + 8);
		*(std.eu**)((byte*)_Right + 0) = null;
		*(std.eu**)((byte*)_Right + 4) = null;
		*(std.eu**)((byte*)_Right + 8) = null;

		return (_This);
		}

	internal static unsafe void PushBackWString(std.ui* _This, std.eu* _Val)
		{
		// emplace at end

		std.eu* _Last = *(std.eu**)((byte*)_This + 4);
		// If _Val points into this vector's used range, growing could move it. Its index is
		// therefore saved first and the source is found again at the same index afterward; with
		// 24-byte elements, _Val at first+48 gives index 2.
		if (_Val < _Last && *(std.eu**)((byte*)_This + 0) <= _Val) {
			// _Val lies inside the vector; locate it again after growing
			long _Idx = ((byte*)_Val - (byte*)*(std.eu**)((byte*)_This + 0)) / 24;
			// nia is called only when the used end equals the capacity end, so a vector with spare
			// room keeps its buffer and its element addresses.
			if (_Last == *(std.eu**)((byte*)_This + 8))
				nia (_This, 1);
			// Recomputed from the possibly new first pointer, so _Src is valid even if nia moved
			// the elements.
			std.eu* _Src = (std.eu*)((byte*)*(std.eu**)((byte*)_This + 0) + _Idx * 24);
			std.eu* _Newback = *(std.eu**)((byte*)_This + 4);
			bool _Done = false;
			try {
				// The new element is built in place in the slot just past the last one. Size and
				// capacity are zeroed, kra is called with false, and nho copies from the source,
				// the same steps as CopyWString.
				if (_Newback != null) {
					*(int*)((byte*)_Newback + 16) = 0;
					*(int*)((byte*)_Newback + 20) = 0;
					kra (_Newback, false, 0);
					nho (_Newback, _Src);
					}
				// The used end advances by one 24-byte element only after this point, so the new
				// slot counts toward the size only once it is built.
				_Done = true;
				}
			finally {
				if (!_Done) {
					delete ((void*)(_Newback), (void*)(_Newback));
					}
				};
			*(std.eu**)((byte*)_This + 4) = (std.eu*)((byte*)*(std.eu**)((byte*)_This + 4) + 24);
			}
		else {
			// A value outside the vector cannot move when nia grows the buffer, so it is copied
			// directly.
			if (_Last == *(std.eu**)((byte*)_This + 8))
				nia (_This, 1);
			std.eu* _Newback = *(std.eu**)((byte*)_This + 4);
			bool _Done = false;
			try {
				if (_Newback != null) {
					*(int*)((byte*)_Newback + 16) = 0;
					*(int*)((byte*)_Newback + 20) = 0;
					kra (_Newback, false, 0);
					nho (_Newback, _Val);
					}
				_Done = true;
				}
			finally {
				if (!_Done) {
					delete ((void*)(_Newback), (void*)(_Newback));
					}
				};
			*(std.eu**)((byte*)_This + 4) = (std.eu*)((byte*)*(std.eu**)((byte*)_This + 4) + 24);
			}
		}

	/// <summary>
	/// obl receives the vector, _Result, _Where and _Val; the same _Result pointer is then
	/// returned.
	/// </summary>
	internal static unsafe std.ur* EmplaceWString(std.ui* _This, std.ur* _Result, std.uo _Where, std.eu* _Val)
		{
		// emplace at _Where

		obl (_This, (std.ur*)(_Result), _Where, _Val);

		return (_Result);
		}

	internal static unsafe void DestroyWStringVector(std.ui* _This)
		{
		// Passes the whole vector to nib.
		nib (_This);
		}

	/// <summary>
	/// The iterator is only the first-element pointer copied into _Result; WStringVectorEnd copies
	/// the used-end pointer instead.
	/// </summary>
	internal static unsafe std.ur* WStringVectorBegin(std.ui* _This, std.ur* _Result)
		{
		*(int*)((byte*)_Result + 0) = *(int*)((byte*)_This + 0);
		return (_Result);
		}

	internal static unsafe std.ur* WStringVectorEnd(std.ui* _This, std.ur* _Result)
		{
		*(int*)((byte*)_Result + 0) = *(int*)((byte*)_This + 4);
		return (_Result);
		}

	internal static unsafe uint WStringVectorSize(std.ui* _This)
		{
		// The size is the byte distance from first to the used end divided by the 24-byte element
		// size. A gap of 48 bytes gives 2, and an empty vector with both pointers null gives 0.
		return ((uint)((*(int*)((byte*)_This + 4) - *(int*)((byte*)_This + 0)) / 24));
		}

	internal static unsafe bool IsWStringVectorEmpty(std.ui* _This)
		{
		// The vector is empty when first equals the used end, which holds for a freshly
		// constructed vector where both are null.
		return (*(std.eu**)((byte*)_This + 0) == *(std.eu**)((byte*)_This + 4));
		}

	internal static unsafe std.eu* WStringVectorAt(std.ui* _This, uint _Pos)
		{
		// No bounds check is made; _Pos must be below WStringVectorSize for the result to point at
		// a live element.
		return ((std.eu*)(*(byte**)((byte*)_This + 0) + _Pos * 24));
		}

	internal static unsafe DocumentParser.CXMLObject* GetXmlObject(std.ew* _This)
		{
		// This method and DerefXmlObject both return the pointer stored at offset 0.
		return (*(DocumentParser.CXMLObject**)((byte*)_This + 0));
		}

	internal static unsafe DocumentParser.CXMLObject* DerefXmlObject(std.ew* _This)
		{
		return (*(DocumentParser.CXMLObject**)((byte*)_This + 0));
		}

	/// <summary>
	/// Uses the same three-pointer empty layout as the wide-string vector, but the elements are
	/// 4-byte pointers to MapData.
	/// </summary>
	internal static unsafe std.gk* ConstructMapDataVector(std.gk* _This)
		{
		// construct from (empty)

		*(hunt.CmsEmap.MapData***)((byte*)_This + 0) = null;
		*(hunt.CmsEmap.MapData***)((byte*)_This + 4) = null;
		*(hunt.CmsEmap.MapData***)((byte*)_This + 8) = null;

		return (_This);
		}

	internal static unsafe void DestroyMapDataVector(std.gk* _This)
		{
		// Passes the whole vector to nin.
		nin (_This);
		}

	internal static unsafe std.gl* MapDataVectorBegin(std.gk* _This, std.gl* _Result)
		{
		*(int*)((byte*)_Result + 0) = *(int*)((byte*)_This + 0);
		return (_Result);
		}

	internal static unsafe uint MapDataVectorSize(std.gk* _This)
		{
		// The byte distance is divided by 4 because each element is one pointer, so 12 bytes gives
		// 3.
		return ((uint)((*(int*)((byte*)_This + 4) - *(int*)((byte*)_This + 0)) / 4));
		}

	internal static unsafe hunt.CmsEmap.MapData** MapDataVectorAt(std.gk* _This, uint _Pos)
		{
		// Returns the address of the slot, not the MapData pointer stored in it; _Pos must be
		// below the size.
		return ((hunt.CmsEmap.MapData**)(*(byte**)((byte*)_This + 0) + _Pos * 4));
		}

	internal static unsafe void PushBackMapData(std.gk* _This, hunt.CmsEmap.MapData** _Val)
		{
		// emplace at end

		hunt.CmsEmap.MapData** _Last = *(hunt.CmsEmap.MapData***)((byte*)_This + 4);
		// Same aliasing guard as PushBackWString, but with 4-byte elements: _Val at first+8 gives
		// index 2, which is found again after nim grows the buffer.
		if (_Val < _Last && *(hunt.CmsEmap.MapData***)((byte*)_This + 0) <= _Val) {
			// _Val lies inside the vector; locate it again after growing
			long _Idx = ((byte*)_Val - (byte*)*(hunt.CmsEmap.MapData***)((byte*)_This + 0)) / 4;
			if (_Last == *(hunt.CmsEmap.MapData***)((byte*)_This + 8))
				nim (_This, 1);
			hunt.CmsEmap.MapData** _Src = (hunt.CmsEmap.MapData**)((byte*)*(hunt.CmsEmap.MapData***)((byte*)_This + 0) + _Idx * 4);
			hunt.CmsEmap.MapData** _Newback = *(hunt.CmsEmap.MapData***)((byte*)_This + 4);
			bool _Done = false;
			try {
				// Only the pointer is copied, so the old slot and the new slot then refer to the
				// same MapData object.
				if (_Newback != null) {
					*(hunt.CmsEmap.MapData**)(_Newback) = *(hunt.CmsEmap.MapData**)(_Src);
					}
				_Done = true;
				}
			finally {
				if (!_Done) {
					delete ((void*)(_Newback), (void*)(_Newback));
					}
				};
			*(hunt.CmsEmap.MapData***)((byte*)_This + 4) = (hunt.CmsEmap.MapData**)((byte*)*(hunt.CmsEmap.MapData***)((byte*)_This + 4) + 4);
			}
		else {
			// A value outside the vector is read directly; nim runs first only when capacity is
			// used up.
			if (_Last == *(hunt.CmsEmap.MapData***)((byte*)_This + 8))
				nim (_This, 1);
			hunt.CmsEmap.MapData** _Newback = *(hunt.CmsEmap.MapData***)((byte*)_This + 4);
			if (_Newback != null) {
				*(hunt.CmsEmap.MapData**)(_Newback) = *(hunt.CmsEmap.MapData**)(_Val);
				}
			*(hunt.CmsEmap.MapData***)((byte*)_This + 4) = (hunt.CmsEmap.MapData**)((byte*)*(hunt.CmsEmap.MapData***)((byte*)_This + 4) + 4);
			}
		}

	/// <summary>
	/// yxb is called, and then the used end is set back to first. The capacity pointer at offset 8
	/// is left alone, so the buffer stays allocated for later pushes.
	/// </summary>
	internal static unsafe void ClearMapDataVector(std.gk* _This)
		{
		// clear container

		yxb ((std._Container_base0*)_This);
		*(int*)((byte*)_This + 4) = *(int*)((byte*)_This + 0);
		}

	/// <summary>
	/// Same empty three-pointer layout, holding pointers to SensorData.
	/// </summary>
	internal static unsafe std.gm* ConstructSensorDataVector(std.gm* _This)
		{
		// construct from (empty)

		*(hunt.CmsEmap.SensorData***)((byte*)_This + 0) = null;
		*(hunt.CmsEmap.SensorData***)((byte*)_This + 4) = null;
		*(hunt.CmsEmap.SensorData***)((byte*)_This + 8) = null;

		return (_This);
		}

	internal static unsafe void DestroySensorDataVector(std.gm* _This)
		{
		nix (_This);
		}

	internal static unsafe std.gn* SensorDataVectorBegin(std.gm* _This, std.gn* _Result)
		{
		*(int*)((byte*)_Result + 0) = *(int*)((byte*)_This + 0);
		return (_Result);
		}

	internal static unsafe uint SensorDataVectorSize(std.gm* _This)
		{
		// The byte distance is divided by 4, one pointer per element.
		return ((uint)((*(int*)((byte*)_This + 4) - *(int*)((byte*)_This + 0)) / 4));
		}

	internal static unsafe hunt.CmsEmap.SensorData** SensorDataVectorAt(std.gm* _This, uint _Pos)
		{
		return ((hunt.CmsEmap.SensorData**)(*(byte**)((byte*)_This + 0) + _Pos * 4));
		}

	internal static unsafe void PushBackSensorData(std.gm* _This, hunt.CmsEmap.SensorData** _Val)
		{
		// emplace at end

		hunt.CmsEmap.SensorData** _Last = *(hunt.CmsEmap.SensorData***)((byte*)_This + 4);
		// Same aliasing guard as PushBackMapData, with niw growing the buffer when it is full.
		if (_Val < _Last && *(hunt.CmsEmap.SensorData***)((byte*)_This + 0) <= _Val) {
			// _Val lies inside the vector; locate it again after growing
			long _Idx = ((byte*)_Val - (byte*)*(hunt.CmsEmap.SensorData***)((byte*)_This + 0)) / 4;
			if (_Last == *(hunt.CmsEmap.SensorData***)((byte*)_This + 8))
				niw (_This, 1);
			hunt.CmsEmap.SensorData** _Src = (hunt.CmsEmap.SensorData**)((byte*)*(hunt.CmsEmap.SensorData***)((byte*)_This + 0) + _Idx * 4);
			hunt.CmsEmap.SensorData** _Newback = *(hunt.CmsEmap.SensorData***)((byte*)_This + 4);
			bool _Done = false;
			try {
				if (_Newback != null) {
					*(hunt.CmsEmap.SensorData**)(_Newback) = *(hunt.CmsEmap.SensorData**)(_Src);
					}
				_Done = true;
				}
			finally {
				if (!_Done) {
					delete ((void*)(_Newback), (void*)(_Newback));
					}
				};
			*(hunt.CmsEmap.SensorData***)((byte*)_This + 4) = (hunt.CmsEmap.SensorData**)((byte*)*(hunt.CmsEmap.SensorData***)((byte*)_This + 4) + 4);
			}
		else {
			if (_Last == *(hunt.CmsEmap.SensorData***)((byte*)_This + 8))
				niw (_This, 1);
			hunt.CmsEmap.SensorData** _Newback = *(hunt.CmsEmap.SensorData***)((byte*)_This + 4);
			if (_Newback != null) {
				*(hunt.CmsEmap.SensorData**)(_Newback) = *(hunt.CmsEmap.SensorData**)(_Val);
				}
			*(hunt.CmsEmap.SensorData***)((byte*)_This + 4) = (hunt.CmsEmap.SensorData**)((byte*)*(hunt.CmsEmap.SensorData***)((byte*)_This + 4) + 4);
			}
		}

	/// <summary>
	/// Resets the used end to first after yxb, keeping the capacity.
	/// </summary>
	internal static unsafe void ClearSensorDataVector(std.gm* _This)
		{
		// clear container

		yxb ((std._Container_base0*)_This);
		*(int*)((byte*)_This + 4) = *(int*)((byte*)_This + 0);
		}

	/// <summary>
	/// Same empty three-pointer layout, holding pointers to CameraData; GetMapCameraInfo works with
	/// a field of this type.
	/// </summary>
	internal static unsafe std.go* ConstructCameraDataVector(std.go* _This)
		{
		// construct from (empty)

		*(hunt.CmsEmap.CameraData***)((byte*)_This + 0) = null;
		*(hunt.CmsEmap.CameraData***)((byte*)_This + 4) = null;
		*(hunt.CmsEmap.CameraData***)((byte*)_This + 8) = null;

		return (_This);
		}

	internal static unsafe void DestroyCameraDataVector(std.go* _This)
		{
		njj (_This);
		}

	internal static unsafe std.gp* CameraDataVectorBegin(std.go* _This, std.gp* _Result)
		{
		*(int*)((byte*)_Result + 0) = *(int*)((byte*)_This + 0);
		return (_Result);
		}

	internal static unsafe uint CameraDataVectorSize(std.go* _This)
		{
		// The byte distance is divided by 4, one pointer per element.
		return ((uint)((*(int*)((byte*)_This + 4) - *(int*)((byte*)_This + 0)) / 4));
		}

	internal static unsafe hunt.CmsEmap.CameraData** CameraDataVectorAt(std.go* _This, uint _Pos)
		{
		return ((hunt.CmsEmap.CameraData**)(*(byte**)((byte*)_This + 0) + _Pos * 4));
		}

	internal static unsafe void PushBackCameraData(std.go* _This, hunt.CmsEmap.CameraData** _Val)
		{
		// emplace at end

		hunt.CmsEmap.CameraData** _Last = *(hunt.CmsEmap.CameraData***)((byte*)_This + 4);
		// Same aliasing guard, with nji growing the buffer when the used end reaches the capacity
		// end.
		if (_Val < _Last && *(hunt.CmsEmap.CameraData***)((byte*)_This + 0) <= _Val) {
			// _Val lies inside the vector; locate it again after growing
			long _Idx = ((byte*)_Val - (byte*)*(hunt.CmsEmap.CameraData***)((byte*)_This + 0)) / 4;
			if (_Last == *(hunt.CmsEmap.CameraData***)((byte*)_This + 8))
				nji (_This, 1);
			hunt.CmsEmap.CameraData** _Src = (hunt.CmsEmap.CameraData**)((byte*)*(hunt.CmsEmap.CameraData***)((byte*)_This + 0) + _Idx * 4);
			hunt.CmsEmap.CameraData** _Newback = *(hunt.CmsEmap.CameraData***)((byte*)_This + 4);
			bool _Done = false;
			try {
				if (_Newback != null) {
					*(hunt.CmsEmap.CameraData**)(_Newback) = *(hunt.CmsEmap.CameraData**)(_Src);
					}
				_Done = true;
				}
			finally {
				if (!_Done) {
					delete ((void*)(_Newback), (void*)(_Newback));
					}
				};
			*(hunt.CmsEmap.CameraData***)((byte*)_This + 4) = (hunt.CmsEmap.CameraData**)((byte*)*(hunt.CmsEmap.CameraData***)((byte*)_This + 4) + 4);
			}
		else {
			if (_Last == *(hunt.CmsEmap.CameraData***)((byte*)_This + 8))
				nji (_This, 1);
			hunt.CmsEmap.CameraData** _Newback = *(hunt.CmsEmap.CameraData***)((byte*)_This + 4);
			if (_Newback != null) {
				*(hunt.CmsEmap.CameraData**)(_Newback) = *(hunt.CmsEmap.CameraData**)(_Val);
				}
			*(hunt.CmsEmap.CameraData***)((byte*)_This + 4) = (hunt.CmsEmap.CameraData**)((byte*)*(hunt.CmsEmap.CameraData***)((byte*)_This + 4) + 4);
			}
		}

	/// <summary>
	/// Resets the used end to first after yxb, keeping the capacity.
	/// </summary>
	internal static unsafe void ClearCameraDataVector(std.go* _This)
		{
		// clear container

		yxb ((std._Container_base0*)_This);
		*(int*)((byte*)_This + 4) = *(int*)((byte*)_This + 0);
		}

	/// <summary>
	/// Same empty three-pointer layout, holding pointers to ServerData.
	/// </summary>
	internal static unsafe std.gq* ConstructServerDataVector(std.gq* _This)
		{
		// construct from (empty)

		*(hunt.CmsEmap.ServerData***)((byte*)_This + 0) = null;
		*(hunt.CmsEmap.ServerData***)((byte*)_This + 4) = null;
		*(hunt.CmsEmap.ServerData***)((byte*)_This + 8) = null;

		return (_This);
		}

	internal static unsafe void DestroyServerDataVector(std.gq* _This)
		{
		nju (_This);
		}

	internal static unsafe std.gr* ServerDataVectorBegin(std.gq* _This, std.gr* _Result)
		{
		*(int*)((byte*)_Result + 0) = *(int*)((byte*)_This + 0);
		return (_Result);
		}

	internal static unsafe uint ServerDataVectorSize(std.gq* _This)
		{
		return ((uint)((*(int*)((byte*)_This + 4) - *(int*)((byte*)_This + 0)) / 4));
		}

	internal static unsafe hunt.CmsEmap.ServerData** ServerDataVectorAt(std.gq* _This, uint _Pos)
		{
		return ((hunt.CmsEmap.ServerData**)(*(byte**)((byte*)_This + 0) + _Pos * 4));
		}

	internal static unsafe void PushBackServerData(std.gq* _This, hunt.CmsEmap.ServerData** _Val)
		{
		// emplace at end

		hunt.CmsEmap.ServerData** _Last = *(hunt.CmsEmap.ServerData***)((byte*)_This + 4);
		// Same aliasing guard, with njt growing the buffer when it is full.
		if (_Val < _Last && *(hunt.CmsEmap.ServerData***)((byte*)_This + 0) <= _Val) {
			// _Val lies inside the vector; locate it again after growing
			long _Idx = ((byte*)_Val - (byte*)*(hunt.CmsEmap.ServerData***)((byte*)_This + 0)) / 4;
			if (_Last == *(hunt.CmsEmap.ServerData***)((byte*)_This + 8))
				njt (_This, 1);
			hunt.CmsEmap.ServerData** _Src = (hunt.CmsEmap.ServerData**)((byte*)*(hunt.CmsEmap.ServerData***)((byte*)_This + 0) + _Idx * 4);
			hunt.CmsEmap.ServerData** _Newback = *(hunt.CmsEmap.ServerData***)((byte*)_This + 4);
			bool _Done = false;
			try {
				if (_Newback != null) {
					*(hunt.CmsEmap.ServerData**)(_Newback) = *(hunt.CmsEmap.ServerData**)(_Src);
					}
				_Done = true;
				}
			finally {
				if (!_Done) {
					delete ((void*)(_Newback), (void*)(_Newback));
					}
				};
			*(hunt.CmsEmap.ServerData***)((byte*)_This + 4) = (hunt.CmsEmap.ServerData**)((byte*)*(hunt.CmsEmap.ServerData***)((byte*)_This + 4) + 4);
			}
		else {
			if (_Last == *(hunt.CmsEmap.ServerData***)((byte*)_This + 8))
				njt (_This, 1);
			hunt.CmsEmap.ServerData** _Newback = *(hunt.CmsEmap.ServerData***)((byte*)_This + 4);
			if (_Newback != null) {
				*(hunt.CmsEmap.ServerData**)(_Newback) = *(hunt.CmsEmap.ServerData**)(_Val);
				}
			*(hunt.CmsEmap.ServerData***)((byte*)_This + 4) = (hunt.CmsEmap.ServerData**)((byte*)*(hunt.CmsEmap.ServerData***)((byte*)_This + 4) + 4);
			}
		}

	/// <summary>
	/// Resets the used end to first after yxb, keeping the capacity.
	/// </summary>
	internal static unsafe void ClearServerDataVector(std.gq* _This)
		{
		// clear container

		yxb ((std._Container_base0*)_This);
		*(int*)((byte*)_This + 4) = *(int*)((byte*)_This + 0);
		}

	/// <summary>
	/// Same empty three-pointer layout, holding pointers to RFIDData.
	/// </summary>
	internal static unsafe std.gs* ConstructRfidDataVector(std.gs* _This)
		{
		// construct from (empty)

		*(hunt.CmsEmap.RFIDData***)((byte*)_This + 0) = null;
		*(hunt.CmsEmap.RFIDData***)((byte*)_This + 4) = null;
		*(hunt.CmsEmap.RFIDData***)((byte*)_This + 8) = null;

		return (_This);
		}

	internal static unsafe void DestroyRfidDataVector(std.gs* _This)
		{
		nke (_This);
		}

	internal static unsafe std.gt* RfidDataVectorBegin(std.gs* _This, std.gt* _Result)
		{
		*(int*)((byte*)_Result + 0) = *(int*)((byte*)_This + 0);
		return (_Result);
		}

	internal static unsafe uint RfidDataVectorSize(std.gs* _This)
		{
		return ((uint)((*(int*)((byte*)_This + 4) - *(int*)((byte*)_This + 0)) / 4));
		}

	internal static unsafe hunt.CmsEmap.RFIDData** RfidDataVectorAt(std.gs* _This, uint _Pos)
		{
		return ((hunt.CmsEmap.RFIDData**)(*(byte**)((byte*)_This + 0) + _Pos * 4));
		}

	internal static unsafe void PushBackRfidData(std.gs* _This, hunt.CmsEmap.RFIDData** _Val)
		{
		// emplace at end

		hunt.CmsEmap.RFIDData** _Last = *(hunt.CmsEmap.RFIDData***)((byte*)_This + 4);
		// Same aliasing guard, with nkd growing the buffer when it is full.
		if (_Val < _Last && *(hunt.CmsEmap.RFIDData***)((byte*)_This + 0) <= _Val) {
			// _Val lies inside the vector; locate it again after growing
			long _Idx = ((byte*)_Val - (byte*)*(hunt.CmsEmap.RFIDData***)((byte*)_This + 0)) / 4;
			if (_Last == *(hunt.CmsEmap.RFIDData***)((byte*)_This + 8))
				nkd (_This, 1);
			hunt.CmsEmap.RFIDData** _Src = (hunt.CmsEmap.RFIDData**)((byte*)*(hunt.CmsEmap.RFIDData***)((byte*)_This + 0) + _Idx * 4);
			hunt.CmsEmap.RFIDData** _Newback = *(hunt.CmsEmap.RFIDData***)((byte*)_This + 4);
			bool _Done = false;
			try {
				if (_Newback != null) {
					*(hunt.CmsEmap.RFIDData**)(_Newback) = *(hunt.CmsEmap.RFIDData**)(_Src);
					}
				_Done = true;
				}
			finally {
				if (!_Done) {
					delete ((void*)(_Newback), (void*)(_Newback));
					}
				};
			*(hunt.CmsEmap.RFIDData***)((byte*)_This + 4) = (hunt.CmsEmap.RFIDData**)((byte*)*(hunt.CmsEmap.RFIDData***)((byte*)_This + 4) + 4);
			}
		else {
			if (_Last == *(hunt.CmsEmap.RFIDData***)((byte*)_This + 8))
				nkd (_This, 1);
			hunt.CmsEmap.RFIDData** _Newback = *(hunt.CmsEmap.RFIDData***)((byte*)_This + 4);
			if (_Newback != null) {
				*(hunt.CmsEmap.RFIDData**)(_Newback) = *(hunt.CmsEmap.RFIDData**)(_Val);
				}
			*(hunt.CmsEmap.RFIDData***)((byte*)_This + 4) = (hunt.CmsEmap.RFIDData**)((byte*)*(hunt.CmsEmap.RFIDData***)((byte*)_This + 4) + 4);
			}
		}

	/// <summary>
	/// Resets the used end to first after yxb, keeping the capacity.
	/// </summary>
	internal static unsafe void ClearRfidDataVector(std.gs* _This)
		{
		// clear container

		yxb ((std._Container_base0*)_This);
		*(int*)((byte*)_This + 4) = *(int*)((byte*)_This + 0);
		}
	/// <summary>
	/// Copies the 4-byte value at offset 0 of _This into _Result and returns _Result.
	/// </summary>
	internal static unsafe std.wb* CopyWord(std.wa* _This, std.wb* _Result)
		{
		*(int*)((byte*)_Result + 0) = *(int*)((byte*)_This + 0);
		return (_Result);
		}

	/// <summary>
	/// Device_Info elements are stored inline, 228 bytes each, rather than as pointers.
	/// </summary>
	internal static unsafe std.wc* ConstructDeviceInfoVector(std.wc* _This)
		{
		// construct from (empty)

		*(hunt.device.Device_Info**)((byte*)_This + 0) = null;
		*(hunt.device.Device_Info**)((byte*)_This + 4) = null;
		*(hunt.device.Device_Info**)((byte*)_This + 8) = null;

		return (_This);
		}

	internal static unsafe void DestroyDeviceInfoVector(std.wc* _This)
		{
		nle (_This);
		}

	/// <summary>
	/// Despite the names, _Count holds the used-end pointer and _Size holds the first pointer, both
	/// read as uint.
	/// </summary>
	internal static unsafe void ShrinkDeviceInfoVector(std.wc* _This)
		{
		// trim to size

		uint _Count = (uint)*(hunt.device.Device_Info**)((byte*)_This + 4);
		// Nothing happens when the capacity end already equals the used end.
		if (*(hunt.device.Device_Info**)((byte*)_This + 8) != (hunt.device.Device_Info*)(_Count)) {
			uint _Size = (uint)*(hunt.device.Device_Info**)((byte*)_This + 0);
			// An empty vector with spare capacity goes to nle, the same call
			// DestroyDeviceInfoVector makes. Otherwise nld receives the element count, so 456 used
			// bytes gives 2.
			if (_Size == _Count)
				nle (_This);
			else
				nld (_This, (uint)(_Count - _Size) / 228);
			}
		}

	internal static unsafe uint DeviceInfoVectorSize(std.wc* _This)
		{
		// The pointers are subtracted as uint and the difference is divided by 228, the element
		// size.
		return ((uint)(((uint)*(hunt.device.Device_Info**)((byte*)_This + 4) - (uint)*(hunt.device.Device_Info**)((byte*)_This + 0)) / 228));
		}

	internal static unsafe hunt.device.Device_Info* DeviceInfoVectorAt(std.wc* _This, uint _Pos)
		{
		// Returns the address of the inline element at _Pos times 228 bytes; _Pos must be below
		// the size.
		return ((hunt.device.Device_Info*)(*(byte**)((byte*)_This + 0) + _Pos * 228));
		}

	/// <summary>
	/// Stores the two pointers exactly as given, with no check that the first precedes the last.
	/// </summary>
	internal static unsafe std.to* ConstructRange(std.to* this_, std.vu* _First_arg, std.vu* _Last_arg)
		{
		*(std.vu**)((byte*)this_ + 0) = _First_arg;
		*(std.vu**)((byte*)this_ + 4) = _Last_arg;
		return (this_);
		}

	/// <summary>
	/// Elements are 24-byte strings of the std.ek type compared by CompareString, stored inline.
	/// </summary>
	internal static unsafe std.wd* ConstructStringVector(std.wd* _This)
		{
		// construct from (empty)

		*(std.ek**)((byte*)_This + 0) = null;
		*(std.ek**)((byte*)_This + 4) = null;
		*(std.ek**)((byte*)_This + 8) = null;

		return (_This);
		}

	internal static unsafe void DestroyStringVector(std.wd* _This)
		{
		nln (_This);
		}

	/// <summary>
	/// Copies the first-element pointer; StringVectorEnd copies the used-end pointer instead.
	/// </summary>
	internal static unsafe std.we* StringVectorBegin(std.wd* _This, std.we* _Result)
		{
		*(int*)((byte*)_Result + 0) = *(int*)((byte*)_This + 0);
		return (_Result);
		}

	internal static unsafe std.we* StringVectorEnd(std.wd* _This, std.we* _Result)
		{
		*(int*)((byte*)_Result + 0) = *(int*)((byte*)_This + 4);
		return (_Result);
		}

	internal static unsafe uint StringVectorSize(std.wd* _This)
		{
		// The byte distance is divided by 24, so 72 bytes gives 3 strings.
		return ((uint)((*(int*)((byte*)_This + 4) - *(int*)((byte*)_This + 0)) / 24));
		}

	internal static unsafe std.ek* StringVectorAt(std.wd* _This, uint _Pos)
		{
		// No bounds check is made; _Pos must be below StringVectorSize.
		return ((std.ek*)(*(byte**)((byte*)_This + 0) + _Pos * 24));
		}

	/// <summary>
	/// nlo receives a count of 1 along with _Val, and the iterator it writes to _Result is
	/// returned.
	/// </summary>
	internal static unsafe std.we* EmplaceString(std.wd* _This, std.we* _Result, std.up _Where, std.ek* _Val)
		{
		// emplace at _Where

		nlo (_This, (std.we*)(_Result), _Where, 1, (std.ek*)(_Val));

		return (_Result);
		}

	/// <summary>
	/// Same aliasing guard as the pointer vectors, with mav growing the buffer. An int at first+12
	/// gives index 3, and it is read again from the same index after any growth.
	/// </summary>
	internal static unsafe void PushBackInt(std.pl* _This, int* _Val)
		{
		// emplace at end

		int* _Last = *(int**)((byte*)_This + 4);
		if (_Val < _Last && *(int**)((byte*)_This + 0) <= _Val) {
			// _Val lies inside the vector; locate it again after growing
			long _Idx = ((byte*)_Val - (byte*)*(int**)((byte*)_This + 0)) / 4;
			if (_Last == *(int**)((byte*)_This + 8))
				mav (_This, 1);
			int* _Src = (int*)((byte*)*(int**)((byte*)_This + 0) + _Idx * 4);
			int* _Newback = *(int**)((byte*)_This + 4);
			bool _Done = false;
			try {
				if (_Newback != null) {
					*(int*)(_Newback) = *(int*)(_Src);
					}
				_Done = true;
				}
			finally {
				if (!_Done) {
					delete ((void*)(_Newback), (void*)(_Newback));
					}
				};
			*(int**)((byte*)_This + 4) = (int*)((byte*)*(int**)((byte*)_This + 4) + 4);
			}
		else {
			// A value outside the vector is copied directly after mav runs, if the buffer was
			// full.
			if (_Last == *(int**)((byte*)_This + 8))
				mav (_This, 1);
			int* _Newback = *(int**)((byte*)_This + 4);
			if (_Newback != null) {
				*(int*)(_Newback) = *(int*)(_Val);
				}
			*(int**)((byte*)_This + 4) = (int*)((byte*)*(int**)((byte*)_This + 4) + 4);
			}
		}

	/// <summary>
	/// Returns the address of the 4-byte element at _Pos with no bounds check; _Pos must be below
	/// the number of ints pushed.
	/// </summary>
	internal static unsafe int* IntVectorAt(std.pl* _This, uint _Pos)
		{
		return ((int*)(*(byte**)((byte*)_This + 0) + _Pos * 4));
		}
	}
