/*
 * Low-level helpers that act directly on raw memory layouts. They cover two-word copies of GDI+
 * size and point values, StringFormat cloning and path status tracking. Most of the file is
 * element, node and container operations for an int-keyed collection whose pairs hold a
 * SingleEventObj at offset 4, for an array of 48-byte Keyword_Value items, and for a pointer plus
 * control-block pair. Constructors zero their words before linking a head node from ehn, and
 * teardown calls ckt on each stored SingleEventObj before memory goes to delete. The last three
 * methods run queued commands by passing fields at offsets 4 and 8 to eyd, eww or ewx.
 */
using System;
using std;
using Gdiplus;
using EventProcess;

internal partial class Module1
{
	internal static unsafe int MessageBox(HWND__* hWnd, char* lpText, char* lpCaption, uint uType)
	{
		return MessageBoxW(hWnd, lpText, lpCaption, uType);
	}


	/// <summary>
	/// Copies both 4-byte floats of size into e one word at a time and returns e, so the result can
	/// be used the way an assignment's value is.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe SizeF* edh(SizeF* e, SizeF* size)
	{
		*(float*)e = *(float*)size;
		*(float*)((nint)e + 4) = *(float*)((nint)size + 4);
		return (SizeF*)e;
	}


	/// <summary>
	/// Same two-word copy as edh, but for integer Size values.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Size* edi(Size* e, Size* size)
	{
		*(int*)e = *(int*)size;
		*(int*)((nint)e + 4) = *(int*)((nint)size + 4);
		return (Size*)e;
	}


	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe PointF* edj(PointF* e, PointF* point)
	{
		*(float*)e = *(float*)point;
		*(float*)((nint)e + 4) = *(float*)((nint)point + 4);
		return (PointF*)e;
	}


	/// <summary>
	/// Integer counterpart of edj: x and y are copied as two 4-byte words.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Point* edk(Point* e, Point* point)
	{
		*(int*)e = *(int*)point;
		*(int*)((nint)e + 4) = *(int*)((nint)point + 4);
		return (Point*)e;
	}


	/// <summary>
	/// Offset 0 is zeroed first, so it still holds zero if GdipCloneStringFormat writes no handle
	/// there. The clone stores the new native handle at offset 0, and its result code is kept at
	/// offset 4.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe StringFormat* edl(StringFormat* e, StringFormat* source)
	{
		*(int*)e = 0;
		*(int*)((nint)e + 4) = (int)GdipCloneStringFormat(*(int*)source, (GpStringFormat**)e);
		return (StringFormat*)e;
	}

	/// <summary>
	/// Stores the native path pointer as the GraphicsPath's first word; the status word at offset 4
	/// is left as it is.
	/// </summary>
	internal static unsafe void edn(GraphicsPath* e, GpPath* nativePath)
	{
		*(int*)e = (int)nativePath;
	}

	/// <summary>
	/// Only a failure is written to offset 4, so an Ok result leaves any earlier error in place.
	/// The status passed in is returned unchanged in both cases.
	/// </summary>
	internal static unsafe Status edo(GraphicsPath* e, Status status)
	{
		if ((int)status != (int)Status.Ok)
		{
			*(int*)((nint)e + 4) = (int)status;
			return status;
		}
		return Status.Ok;
	}

	internal static unsafe void edq(SingleEventObj* e)
	{
		ckt((bu*)e, true, 0u);
	}


	/// <summary>
	/// Copies a key/value pair: the int key at offset 0 is copied as a word, and the SingleEventObj
	/// at offset 4 goes through edp so its own copy logic runs.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe rp* eef(rp* e, rp* A_0)
	{
		*(int*)e = *(int*)A_0;
		edp((SingleEventObj*)((nint)e + 4), (SingleEventObj*)((nint)A_0 + 4));
		return (rp*)e;
	}

	/// <summary>
	/// Only the SingleEventObj at offset 4 is released; the int key at offset 0 needs no cleanup.
	/// eek does the same for the rq layout.
	/// </summary>
	internal static unsafe void eeg(rp* e)
	{
		SingleEventObj* i = (SingleEventObj*)((nint)e + 4);
		ckt((bu*)i, true, 0u);
	}

	internal static unsafe void eek(rq* e)
	{
		SingleEventObj* i = (SingleEventObj*)((nint)e + 4);
		ckt((bu*)i, true, 0u);
	}

	/// <summary>
	/// Returns the address of character _Off in a string buffer. When the word at offset 20 is 8 or
	/// more, the characters start at the address stored at offset 0; below 8 they sit inline from
	/// offset 0 itself. Each character takes 2 bytes, so _Off 3 yields base plus 6.
	/// </summary>
	internal static unsafe char* eeo(bu* e, uint _Off)
	{
		char* i;
		if (8u <= (uint)(*(int*)((nint)e + 20)))
		{
			i = (char*)(*(int*)e);
		}
		else
		{
			i = (char*)e;
		}
		return (char*)((int)(_Off * 2u) + (nint)i);
	}

	/// <summary>
	/// Puts the array into its empty state: all three pointer words become zero, and efh then
	/// treats it as holding nothing to free.
	/// </summary>
	internal static unsafe rr* eep(rr* e)
	{
		*(int*)e = 0;
		*(int*)((nint)e + 4) = 0;
		*(int*)((nint)e + 8) = 0;
		return (rr*)e;
	}

	internal static unsafe void eeq(rr* e)
	{
		efh(e);
	}

	/// <summary>
	/// Element _Pos lies _Pos*48 bytes past the begin pointer at offset 0, so _Pos 2 maps to
	/// begin+96. No bounds check is made.
	/// </summary>
	internal static unsafe MultiLanguage.Keyword_Value* eer(rr* e, uint _Pos)
	{
		return (MultiLanguage.Keyword_Value*)((int)(_Pos * 48u) + *(int*)e);
	}

	/// <summary>
	/// Destroys each 48-byte element from begin up to end with elg, then sets end back to begin.
	/// The buffer and the third word are kept. When begin equals end the loop is skipped.
	/// </summary>
	internal static unsafe void ees(rr* e)
	{
		glc((_Container_base0*)e);
		MultiLanguage.Keyword_Value* i;
		MultiLanguage.Keyword_Value* s = (MultiLanguage.Keyword_Value*)(*(int*)((nint)e + 4));
		i = (MultiLanguage.Keyword_Value*)(*(int*)e);
		if ((nint)i != (nint)s)
		{
			do
			{
				elg(i, 0u);
				i = (MultiLanguage.Keyword_Value*)((nint)i + 48);
			}
			while ((nint)i != (nint)s);
		}
		*(int*)((nint)e + 4) = *(int*)e;
	}

	/// <summary>
	/// Zeroes the head and count words, then stores the head node from ehn at offset 0; inserts and
	/// lookups go through that head.
	/// </summary>
	internal static unsafe ro* eet(ro* e)
	{
		*(int*)e = 0;
		*(int*)((nint)e + 4) = 0;
		*(int*)e = ehn((sc*)e);
		return (ro*)e;
	}

	/// <summary>
	/// Copy construction is handed entirely to efk with the source as second argument.
	/// </summary>
	internal static unsafe ro* eet(ro* e, ro* _Right)
	{
		efk((rs*)e, (rs*)_Right);
		return (ro*)e;
	}

	internal static unsafe rt* eex(rs* e, rt* i)
	{
		*(int*)i = *(int*)e;
		return (rt*)i;
	}

	/// <summary>
	/// Passes the control-block word at offset 4 to cor only when it is non-zero; the object
	/// pointer at offset 0 is left untouched.
	/// </summary>
	internal static unsafe void eez(ru* e)
	{
		uint i = (uint)(*(int*)((nint)e + 4));
		if (i != 0u)
		{
			cor(i);
		}
	}

	internal static unsafe MultiLanguage.MultiLanguage* efa(ru* e)
	{
		return (MultiLanguage.MultiLanguage*)(*(int*)e);
	}

	/// <summary>
	/// The pair inside the node referenced by the iterator starts 16 bytes past the node's address.
	/// </summary>
	internal static unsafe rp* efb(rt* e)
	{
		return (rp*)(*(int*)e + 16);
	}

	internal static unsafe rt* efc(rt* e)
	{
		egp((sf*)e);
		return (rt*)e;
	}

	/// <summary>
	/// Iterator inequality: true when the two stored node pointers differ.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool efd(rm* e, rm* _Right)
	{
		return !(((byte)(*(int*)e == *(int*)_Right ? 1 : 0)) != 0);
	}

	internal static unsafe void efe(rv* e)
	{
		delete(*(int*)e);
	}

	internal static unsafe void eff(rw* e)
	{
		delete(*(int*)e);
	}

	/// <summary>
	/// Destroys each element in [_First, _Last) with elg, stepping 48 bytes; an empty range does
	/// nothing and nothing is freed.
	/// </summary>
	internal static unsafe void efg(rr* e, MultiLanguage.Keyword_Value* _First, MultiLanguage.Keyword_Value* _Last)
	{
		MultiLanguage.Keyword_Value* i = _First;
		if ((nint)_First != (nint)_Last)
		{
			do
			{
				elg(i, 0u);
				i = (MultiLanguage.Keyword_Value*)((nint)i + 48);
			}
			while ((nint)i != (nint)_Last);
		}
	}

	/// <summary>
	/// Runs only when begin is non-zero. It destroys the elements, frees the buffer, then zeroes
	/// all three words, so a second call finds begin zero and does nothing.
	/// </summary>
	internal static unsafe void efh(rr* e)
	{
		if (*(int*)e != 0)
		{
			glc((_Container_base0*)e);
			MultiLanguage.Keyword_Value* i;
			MultiLanguage.Keyword_Value* s = (MultiLanguage.Keyword_Value*)(*(int*)((nint)e + 4));
			i = (MultiLanguage.Keyword_Value*)(*(int*)e);
			if ((nint)i != (nint)s)
			{
				do
				{
					elg(i, 0u);
					i = (MultiLanguage.Keyword_Value*)((nint)i + 48);
				}
				while ((nint)i != (nint)s);
			}
			delete(*(int*)e);
			*(int*)e = 0;
			*(int*)((nint)e + 4) = 0;
			*(int*)((nint)e + 8) = 0;
		}
	}

	internal static unsafe rx* efi(rx* e)
	{
		return (rx*)e;
	}

	/// <summary>
	/// A_0 is ignored; the three words are zeroed just as in eep.
	/// </summary>
	internal static unsafe ry* efj(ry* e, rx* A_0)
	{
		*(int*)e = 0;
		*(int*)((nint)e + 4) = 0;
		*(int*)((nint)e + 8) = 0;
		return (ry*)e;
	}

	/// <summary>
	/// _Parg and _Al are ignored; setup matches eet: zeroed words, then the head from ehn.
	/// </summary>
	internal static unsafe rs* efk(rs* e, rz* _Parg, sa* _Al)
	{
		*(int*)e = 0;
		*(int*)((nint)e + 4) = 0;
		*(int*)e = ehn((sc*)e);
		return (rs*)e;
	}

	/// <summary>
	/// Writes the node pointer that egh finds for the key into iterator i and returns i.
	/// </summary>
	internal static unsafe rt* efl(rs* e, rt* i, int* _Keyval)
	{
		*(int*)i = egh(e, _Keyval);
		return (rt*)i;
	}

	/// <summary>
	/// Returns the head node pointer at offset 0; egu and ehg return the addresses of that head's
	/// words at offsets 4 and 8.
	/// </summary>
	internal static unsafe sb** efm(rs* e)
	{
		return (sb**)(*(int*)e);
	}

	internal static unsafe int* efo(rs* e, sb* _Pnode)
	{
		return (int*)((nint)_Pnode + 16);
	}

	/// <summary>
	/// Key order is strict less-than on ints, so two equal keys compare false in both directions.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool efp(rz* e, int* _Left, int* _Right)
	{
		return ((byte)(*_Left < *_Right ? 1 : 0)) != 0;
	}

	internal static unsafe rz* efq(rv* e, rz* i)
	{
		return (rz*)i;
	}

	internal static unsafe sa* efr(sa* e)
	{
		return (sa*)e;
	}

	internal static unsafe void efs(sc* e)
	{
		delete(*(int*)e);
	}

	internal static unsafe MultiLanguage.MultiLanguage* eft(sd* e)
	{
		return (MultiLanguage.MultiLanguage*)(*(int*)e);
	}

	internal static unsafe void efu(sd* e)
	{
		uint i = (uint)(*(int*)((nint)e + 4));
		if (i != 0u)
		{
			cor(i);
		}
	}

	internal static unsafe rt* efv(rt* e, sb* _Pnode, se* _Plist)
	{
		*(int*)e = (int)_Pnode;
		return (rt*)e;
	}

	internal static unsafe rp* efw(rt* e)
	{
		return (rp*)(*(int*)e + 16);
	}

	internal static unsafe rp* efx(rm* e)
	{
		return (rp*)(*(int*)e + 16);
	}

	internal static unsafe rm* efy(rm* e)
	{
		egp((sf*)e);
		return (rm*)e;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool efz(rm* e, rm* _Right)
	{
		return ((byte)(*(int*)e == *(int*)_Right ? 1 : 0)) != 0;
	}

	internal static unsafe sb* ega(sf* e)
	{
		return (sb*)(*(int*)e);
	}

	internal static unsafe sg* egb(ry* e, sg* i)
	{
		return (sg*)i;
	}

	internal static unsafe void egc(sg* e, MultiLanguage.Keyword_Value* _Ptr, uint _Count)
	{
		delete(_Ptr);
	}

	internal static unsafe sj* egd(sj* e)
	{
		*(int*)e = 0;
		*(int*)((nint)e + 4) = 0;
		*(int*)((nint)e + 8) = 0;
		return (sj*)e;
	}

	/// <summary>
	/// After gpk handles the base parts, swaps the head pointers and the counts at offset 4 between
	/// the two containers. No node is copied or moved.
	/// </summary>
	internal static unsafe void ege(rs* e, rs* _Right, hg __unnamed001)
	{
		gpk((_Container_base0*)e, (_Container_base0*)_Right);
		uint i;
		sb* s = (sb*)(*(int*)e);
		*(int*)e = *(int*)_Right;
		*(int*)_Right = (int)s;
		i = (uint)(*(int*)((nint)e + 4));
		*(int*)((nint)e + 4) = *(int*)((nint)_Right + 4);
		*(int*)((nint)_Right + 4) = (int)i;
	}

	internal static unsafe rz* egf(rs* e, rz* i)
	{
		return (rz*)i;
	}

	internal static unsafe int* egi(rs* e, rp* _Val)
	{
		return (int*)_Val;
	}

	internal static unsafe rv* egj(rv* e, rz* __unnamed000, sa* _Al)
	{
		*(int*)e = 0;
		*(int*)((nint)e + 4) = 0;
		*(int*)e = ehn((sc*)e);
		return (rv*)e;
	}

	internal static unsafe void egk(sc* e, sb* _Pnode)
	{
		delete(_Pnode);
	}

	internal static unsafe sk* egl(sc* e, sk* i)
	{
		return (sk*)i;
	}

	/// <summary>
	/// The node accessors here and below use fixed offsets: link words at 0, 4 and 8, single-byte
	/// flags at 12 and 13, and the key/value pair from 16.
	/// </summary>
	internal static unsafe sb** egm(sb* _Pnode)
	{
		return (sb**)_Pnode;
	}

	internal static unsafe rp* egn(sb* _Pnode)
	{
		return (rp*)((nint)_Pnode + 16);
	}

	internal static unsafe rm* ego(rm* e, sb* _Pnode, se* _Plist)
	{
		*(int*)e = (int)_Pnode;
		return (rm*)e;
	}

	internal static unsafe rp* egq(rp* _Val)
	{
		return (rp*)_Val;
	}

	internal static unsafe void egr(rx* e, MultiLanguage.Keyword_Value* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	internal static unsafe sg* egs(sg* e)
	{
		return (sg*)e;
	}

	internal static unsafe sb** egu(rs* e)
	{
		return (sb**)(*(int*)e + 4);
	}

	internal static unsafe void egv(rv* e, rz* A_0)
	{
	}

	internal static unsafe rw* egw(rw* e, sa* _Al)
	{
		*(int*)e = 0;
		*(int*)((nint)e + 4) = 0;
		*(int*)e = ehn((sc*)e);
		return (rw*)e;
	}

	internal static unsafe sk* egx(sk* e)
	{
		return (sk*)e;
	}

	internal static unsafe void egy(sk* e, sb* _Ptr, uint _Count)
	{
		delete(_Ptr);
	}

	internal static unsafe sbyte* egz(sb* _Pnode)
	{
		return (sbyte*)((nint)_Pnode + 13);
	}

	internal static unsafe sb** eha(sb* _Pnode)
	{
		return (sb**)((nint)_Pnode + 4);
	}

	internal static unsafe sb** ehb(sb* _Pnode)
	{
		return (sb**)((nint)_Pnode + 8);
	}

	internal static unsafe sf* ehd(sf* e, sb* _Pnode, se* _Plist)
	{
		*(int*)e = (int)_Pnode;
		return (sf*)e;
	}

	/// <summary>
	/// Frees nodes while the byte at offset 13 is zero. For each one it recurses into the node at
	/// offset 8, moves on to the node at offset 0, then releases the current node's SingleEventObj
	/// with ckt and deletes it. The branch at offset 0 is walked in the loop rather than by
	/// recursion. A node whose offset-13 byte is non-zero stops the walk and is not freed.
	/// </summary>
	internal static unsafe void ehe(rs* e, sb* _Rootnode)
	{
		sb* i = (sb*)_Rootnode;
		if (*(sbyte*)((nint)_Rootnode + 13) == 0)
		{
			do
			{
				ehe(e, (sb*)(*(int*)((nint)i + 8)));
				i = (sb*)(*(int*)i);
				SingleEventObj* s;
				rp* t = (rp*)((nint)_Rootnode + 16);
				s = (SingleEventObj*)((nint)t + 4);
				ckt((bu*)s, true, 0u);
				delete(_Rootnode);
				_Rootnode = (sb*)i;
			}
			while (*(sbyte*)((nint)i + 13) == 0);
		}
	}

	internal static unsafe sb** ehg(rs* e)
	{
		return (sb**)(*(int*)e + 8);
	}

	internal static unsafe sc* ehi(sc* e, sa* A_0)
	{
		*(int*)e = 0;
		*(int*)((nint)e + 4) = 0;
		*(int*)e = ehn(e);
		return (sc*)e;
	}

	internal static unsafe sm* ehj(sm* e)
	{
		return (sm*)e;
	}

	internal static unsafe void ehk(sm* e, sb* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	internal static unsafe sbyte* ehl(sb* _Pnode)
	{
		return (sbyte*)((nint)_Pnode + 12);
	}

	internal static unsafe se* eho(se* e)
	{
		*(int*)e = 0;
		*(int*)((nint)e + 4) = 0;
		return (se*)e;
	}

	internal static unsafe sb* ehp(sk* e, uint _Count)
	{
		void* i = (void*)0;
		if (_Count != 0u)
		{
			if (59652323u < _Count || (i = @new(_Count * 72u)) == null)
			{
				gkz();
				return (sb*)0;
			}
		}
		return (sb*)i;
	}

	internal static unsafe sb* ehq(sm* e, uint _Count)
	{
		void* i = (void*)0;
		if (_Count != 0u)
		{
			if (59652323u < _Count || (i = @new(_Count * 72u)) == null)
			{
				gkz();
				return (sb*)0;
			}
		}
		return (sb*)i;
	}

	/// <summary>
	/// eix builds a node from key s and object t, then eiy links it and writes the result into i;
	/// the pair handed to eiy is the node's address plus 16.
	/// </summary>
	internal static unsafe sn* ehv(rs* e, sn* i, int* s, SingleEventObj* t)
	{
		sb* x = eix((rw*)e, s, t);
		eiy(e, i, false, (rp*)((nint)x + 16), x);
		return (sn*)i;
	}

	/// <summary>
	/// Same as ehv, but the node is built from an existing pair by ejd.
	/// </summary>
	internal static unsafe sn* ehx(rs* e, sn* i, rq* _Val)
	{
		sb* s = ejd((rw*)e, _Val);
		eiy(e, i, false, (rp*)((nint)s + 16), s);
		return (sn*)i;
	}

	internal static unsafe ro* ehy(ro* _Arg)
	{
		return (ro*)_Arg;
	}

	internal static unsafe so* ehz(so* e, int* i)
	{
		*(int*)e = (int)i;
		return (so*)e;
	}

	/// <summary>
	/// Node creation goes through ejf from the piecewise arguments, then ejg links it using _Where
	/// as a position hint.
	/// </summary>
	internal static unsafe rt* eia(rs* e, rt* i, rm _Where, piecewise_construct_t* s, so* t, hm* x)
	{
		sb* y = ejf((rw*)e, s, t, x);
		ejg(e, i, _Where, (rp*)((nint)y + 16), y);
		return (rt*)i;
	}

	internal static unsafe void eib(MultiLanguage.Keyword_Value* _First, MultiLanguage.Keyword_Value* _Last, sg* _Al)
	{
		MultiLanguage.Keyword_Value* e = _First;
		if ((nint)_First != (nint)_Last)
		{
			do
			{
				elg(e, 0u);
				e = (MultiLanguage.Keyword_Value*)((nint)e + 48);
			}
			while ((nint)e != (nint)_Last);
		}
	}

	internal static unsafe sa* eic(sa* e, sm* A_0)
	{
		return (sa*)e;
	}

	internal static unsafe rs* eid(rs* _Arg)
	{
		return (rs*)_Arg;
	}

	/// <summary>
	/// Exchanges two node pointers through a temporary; eji does the same, and eif does it for uint
	/// values.
	/// </summary>
	internal static unsafe void eie(sb** _Left, sb** _Right)
	{
		sb* e = (sb*)(*(int*)_Left);
		*(int*)_Left = *(int*)_Right;
		*(int*)_Right = (int)e;
	}

	internal static unsafe void eif(uint* _Left, uint* _Right)
	{
		uint e = (uint)(*(int*)_Left);
		*(int*)_Left = *(int*)_Right;
		*(int*)_Right = (int)e;
	}

	internal static unsafe int* eig(rp* _Val)
	{
		return (int*)_Val;
	}

	internal static unsafe sb** eih(sb** _Val)
	{
		return (sb**)_Val;
	}

	internal static unsafe void eii(sk* e, sb** _Ptr)
	{
	}

	internal static unsafe rp* eij(rp* _Val)
	{
		return (rp*)_Val;
	}

	internal static unsafe void eik(sk* e, rp* _Ptr)
	{
		SingleEventObj* i = (SingleEventObj*)((nint)_Ptr + 4);
		ckt((bu*)i, true, 0u);
	}

	/// <summary>
	/// Writes the link word *i into _Ptr, and does nothing when _Ptr is null. The flag t stays
	/// false only if the write throws, and in that case finally calls delete(s, _Ptr) before the
	/// exception continues.
	/// </summary>
	internal static unsafe void eil(sk* e, sb** _Ptr, sb** i)
	{
		sb** s = _Ptr;
		bool t = false;
		try
		{
			if (_Ptr == null)
			{
				t = true;
				return;
			}
			*(int*)_Ptr = *(int*)i;
			t = true;
		}
		finally
		{
			if (!t)
			{
				delete(s, _Ptr);
			}
		}
	}

	internal static unsafe sb* eim(uint _Count, sb* __unnamed001)
	{
		void* i = (void*)0;
		if (_Count != 0u)
		{
			if (59652323u < _Count || (i = @new(_Count * 72u)) == null)
			{
				gkz();
				return (sb*)0;
			}
		}
		return (sb*)i;
	}

	internal static unsafe sd* eiq(sd* e)
	{
		*(int*)e = 0;
		*(int*)((nint)e + 4) = 0;
		return (sd*)e;
	}

	internal static unsafe so* eir(so* e, int* _This_arg)
	{
		*(int*)e = (int)_This_arg;
		return (so*)e;
	}

	internal static unsafe int* eiv(int* _Arg)
	{
		return (int*)_Arg;
	}

	internal static unsafe SingleEventObj* eiw(SingleEventObj* _Arg)
	{
		return (SingleEventObj*)_Arg;
	}

	internal static unsafe int* eiz(int* _Arg)
	{
		return (int*)_Arg;
	}

	internal static unsafe SingleEventObj* eja(SingleEventObj* _Arg)
	{
		return (SingleEventObj*)_Arg;
	}

	internal static unsafe rq* ejb(rq* e, int* _Val1, SingleEventObj* _Val2)
	{
		*(int*)e = *_Val1;
		edp((SingleEventObj*)((nint)e + 4), _Val2);
		return (rq*)e;
	}

	internal static unsafe rq* ejc(rq* _Arg)
	{
		return (rq*)_Arg;
	}

	internal static unsafe so* eje(so* _Arg)
	{
		return (so*)_Arg;
	}

	internal static unsafe _Nonscalar_ptr_iterator_tag ejh(MultiLanguage.Keyword_Value* A_0, MultiLanguage.Keyword_Value* A_1)
	{
		_Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag = default(_Nonscalar_ptr_iterator_tag);
		return _Nonscalar_ptr_iterator_tag;
	}

	internal static unsafe void eib(MultiLanguage.Keyword_Value* _First, MultiLanguage.Keyword_Value* _Last, sg* _Al, _Nonscalar_ptr_iterator_tag __unnamed003)
	{
		if ((nint)_First != (nint)_Last)
		{
			do
			{
				elg(_First, 0u);
				_First = (MultiLanguage.Keyword_Value*)((nint)_First + 48);
			}
			while ((nint)_First != (nint)_Last);
		}
	}

	internal static unsafe void eji(sb** _Left, sb** _Right)
	{
		sb* e = (sb*)(*(int*)_Left);
		*(int*)_Left = *(int*)_Right;
		*(int*)_Right = (int)e;
	}

	internal static unsafe uint* ejj(uint* _Arg)
	{
		return (uint*)_Arg;
	}

	internal static unsafe void ejk(sm* _Al, sb** _Ptr)
	{
	}

	internal static unsafe void ejl(sm* _Al, rp* _Ptr)
	{
		SingleEventObj* e = (SingleEventObj*)((nint)_Ptr + 4);
		ckt((bu*)e, true, 0u);
	}

	internal static unsafe sb** ejm(sb** _Arg)
	{
		return (sb**)_Arg;
	}

	internal static unsafe void ejn(sm* _Al, sb** _Ptr, sb** e)
	{
		sb** i = _Ptr;
		bool s = false;
		try
		{
			if (_Ptr == null)
			{
				s = true;
				return;
			}
			*(int*)_Ptr = *(int*)e;
			s = true;
		}
		finally
		{
			if (!s)
			{
				delete(i, _Ptr);
			}
		}
	}

	internal static unsafe sr* ejo(sr* e, int* _Arg)
	{
		*(int*)e = (int)_Arg;
		return (sr*)e;
	}

	internal static unsafe uint ejp(rs* e)
	{
		return (uint)(*(int*)((nint)e + 4));
	}

	internal static unsafe void ejq(rs* e, sb* _Newnode)
	{
		SingleEventObj* i;
		rp* s = (rp*)((nint)_Newnode + 16);
		i = (SingleEventObj*)((nint)s + 4);
		ckt((bu*)i, true, 0u);
		delete(_Newnode);
	}

	internal static unsafe void ejs(rw* e, sb* _Pnode)
	{
		delete(_Pnode);
	}

	internal static unsafe rt* ejt(rt* e)
	{
		ekb((sf*)e);
		return (rt*)e;
	}

	internal static unsafe rm* ego(rm* e)
	{
		*(int*)e = 0;
		return (rm*)e;
	}

	internal static unsafe rm* eju(rm* e)
	{
		ekb((sf*)e);
		return (rm*)e;
	}

	internal static unsafe sf* ehd(sf* e)
	{
		*(int*)e = 0;
		return (sf*)e;
	}

	internal static unsafe void ekc(ru* e, MultiLanguage.MultiLanguage* _Px, _Ref_count_base* _Rx)
	{
		uint i = (uint)(*(int*)((nint)e + 4));
		if (i != 0u)
		{
			cor(i);
		}
		*(int*)((nint)e + 4) = (int)_Rx;
		*(int*)e = (int)_Px;
	}

	/// <summary>
	/// Same guarded pattern: the key is copied, then edp copy-constructs the SingleEventObj. If edp
	/// throws, x is still false, so delete(t, _Ptr) runs.
	/// </summary>
	internal static unsafe void ekd(sk* e, rp* _Ptr, int* i, SingleEventObj* s)
	{
		rp* t = _Ptr;
		bool x = false;
		try
		{
			if (_Ptr == null)
			{
				x = true;
				return;
			}
			*(int*)_Ptr = *i;
			edp((SingleEventObj*)((nint)_Ptr + 4), s);
			x = true;
		}
		finally
		{
			if (!x)
			{
				delete(t, _Ptr);
			}
		}
	}

	internal static unsafe rp* eke(rp* _Arg)
	{
		return (rp*)_Arg;
	}

	internal static unsafe void eki(sk* e, rp* _Ptr, rq* i)
	{
		rp* s = _Ptr;
		bool t = false;
		try
		{
			if (_Ptr == null)
			{
				t = true;
				return;
			}
			*(int*)_Ptr = *(int*)i;
			edp((SingleEventObj*)((nint)_Ptr + 4), (SingleEventObj*)((nint)i + 4));
			t = true;
		}
		finally
		{
			if (!t)
			{
				delete(s, _Ptr);
			}
		}
	}

	internal static unsafe void ekj(sk* e, rp* _Ptr, piecewise_construct_t* i, so* s, hm* t)
	{
		ele((sm*)e, _Ptr, i, s, t);
	}

	internal static unsafe void ekk(sg* e, MultiLanguage.Keyword_Value* _Ptr)
	{
		elg(_Ptr, 0u);
	}

	internal static unsafe sb** ekl(sb** _Arg)
	{
		return (sb**)_Arg;
	}

	internal static unsafe void ekm(sm* e, sb** _Ptr)
	{
	}

	internal static unsafe void ekn(sm* e, rp* _Ptr)
	{
		SingleEventObj* i = (SingleEventObj*)((nint)_Ptr + 4);
		ckt((bu*)i, true, 0u);
	}

	internal static unsafe void eko(sm* e, sb** _Ptr, sb** i)
	{
		sb** s = _Ptr;
		bool t = false;
		try
		{
			if (_Ptr == null)
			{
				t = true;
				return;
			}
			*(int*)_Ptr = *(int*)i;
			t = true;
		}
		finally
		{
			if (!t)
			{
				delete(s, _Ptr);
			}
		}
	}

	/// <summary>
	/// Releases the pair's SingleEventObj. Bit 0 of A_0 decides whether the pair's memory is also
	/// freed: A_0 1 deletes it, A_0 0 does not. e is returned either way.
	/// </summary>
	internal static unsafe void* ekp(rp* e, uint A_0)
	{
		SingleEventObj* i = (SingleEventObj*)((nint)e + 4);
		ckt((bu*)i, true, 0u);
		if ((A_0 & 1u) != 0u)
		{
			delete(e);
		}
		return (void*)e;
	}

	/// <summary>
	/// Reports the same 59652323 node cap that the allocators check against.
	/// </summary>
	internal static unsafe uint ekq(rs* e)
	{
		return 59652323u;
	}

	/// <summary>
	/// Passes the old control block at offset 4 to cor before the new control block and object
	/// pointer are stored, so the old one is handled first.
	/// </summary>
	internal static unsafe void ekr(sd* e, MultiLanguage.MultiLanguage* _Other_ptr, _Ref_count_base* _Other_rep)
	{
		uint i = (uint)(*(int*)((nint)e + 4));
		if (i != 0u)
		{
			cor(i);
		}
		*(int*)((nint)e + 4) = (int)_Other_rep;
		*(int*)e = (int)_Other_ptr;
	}

	internal static unsafe uint eks(sk* e)
	{
		return 59652323u;
	}

	internal static unsafe uint ekt(sm* _Al)
	{
		return 59652323u;
	}

	internal static unsafe uint eku(sm* e)
	{
		return 59652323u;
	}

	internal static unsafe void ekv(sm* _Al, rp* _Ptr, int* e, SingleEventObj* i)
	{
		rp* s = _Ptr;
		bool t = false;
		try
		{
			if (_Ptr == null)
			{
				t = true;
				return;
			}
			*(int*)_Ptr = *e;
			edp((SingleEventObj*)((nint)_Ptr + 4), i);
			t = true;
		}
		finally
		{
			if (!t)
			{
				delete(s, _Ptr);
			}
		}
	}

	/// <summary>
	/// Returns _Node unchanged; the pair argument is not read.
	/// </summary>
	internal static unsafe sb* ekw(rs* e, sb* _Node, rp* __unnamed001)
	{
		return _Node;
	}

	internal static unsafe rt* ekx(rt* _Arg)
	{
		return (rt*)_Arg;
	}

	internal static unsafe rt* eky(rt* _Arg)
	{
		return (rt*)_Arg;
	}

	internal static unsafe void ekz(sm* _Al, rp* _Ptr, rq* e)
	{
		rp* i = _Ptr;
		bool s = false;
		try
		{
			if (_Ptr == null)
			{
				s = true;
				return;
			}
			*(int*)_Ptr = *(int*)e;
			edp((SingleEventObj*)((nint)_Ptr + 4), (SingleEventObj*)((nint)e + 4));
			s = true;
		}
		finally
		{
			if (!s)
			{
				delete(i, _Ptr);
			}
		}
	}

	internal static unsafe void ela(sm* _Al, rp* _Ptr, piecewise_construct_t* e, so* i, hm* s)
	{
		ele(_Al, _Ptr, e, i, s);
	}

	internal static unsafe void elb(rx* _Al, MultiLanguage.Keyword_Value* _Ptr)
	{
		elg(_Ptr, 0u);
	}

	internal static unsafe void elc(sm* e, rp* _Ptr, int* i, SingleEventObj* s)
	{
		rp* t = _Ptr;
		bool x = false;
		try
		{
			if (_Ptr == null)
			{
				x = true;
				return;
			}
			*(int*)_Ptr = *i;
			edp((SingleEventObj*)((nint)_Ptr + 4), s);
			x = true;
		}
		finally
		{
			if (!x)
			{
				delete(t, _Ptr);
			}
		}
	}

	internal static unsafe void eld(sm* e, rp* _Ptr, rq* i)
	{
		rp* s = _Ptr;
		bool t = false;
		try
		{
			if (_Ptr == null)
			{
				t = true;
				return;
			}
			*(int*)_Ptr = *(int*)i;
			edp((SingleEventObj*)((nint)_Ptr + 4), (SingleEventObj*)((nint)i + 4));
			t = true;
		}
		finally
		{
			if (!t)
			{
				delete(s, _Ptr);
			}
		}
	}

	internal static unsafe void elf(rx* e, MultiLanguage.Keyword_Value* _Ptr)
	{
		elg(_Ptr, 0u);
	}

	internal static unsafe rp* eli(rp* e, int* _Val1, SingleEventObj* _Val2)
	{
		*(int*)e = *_Val1;
		edp((SingleEventObj*)((nint)e + 4), _Val2);
		return (rp*)e;
	}

	internal static unsafe rp* elj(rp* e, rq* _Right)
	{
		*(int*)e = *(int*)_Right;
		edp((SingleEventObj*)((nint)e + 4), (SingleEventObj*)((nint)_Right + 4));
		return (rp*)e;
	}

	internal static unsafe so* elk(so* e, so* _Right)
	{
		*(int*)e = *(int*)_Right;
		return (so*)e;
	}

	/// <summary>
	/// Builds a pair from a tuple whose first word points to the key, which is dereferenced into
	/// offset 0. The SingleEventObj comes from the one-argument edp and is not copied from
	/// anything.
	/// </summary>
	internal static unsafe rp* ell(rp* e, piecewise_construct_t _Ignored, so* _Val1, hm* _Val2)
	{
		int* i = (int*)(*(int*)_Val1);
		*(int*)e = *i;
		edp((SingleEventObj*)((nint)e + 4));
		return (rp*)e;
	}

	internal static unsafe hm* elm(so* e)
	{
		return (hm*)e;
	}

	internal static unsafe int* eln(int* _Arg)
	{
		return (int*)_Arg;
	}

	/// <summary>
	/// Same construction as ell; the last two arguments are ignored.
	/// </summary>
	internal static unsafe rp* elo(rp* e, so* _Val1, hm* _Val2, ph __unnamed002, pg __unnamed003)
	{
		int* i = (int*)(*(int*)_Val1);
		*(int*)e = *i;
		edp((SingleEventObj*)((nint)e + 4));
		return (rp*)e;
	}

	internal static unsafe so* elp(so* _Arg)
	{
		return (so*)_Arg;
	}

	internal static unsafe int* elq(so* _Tuple)
	{
		return (int*)(*(int*)_Tuple);
	}

	/// <summary>
	/// Runs a display command: the int at offset 4 and the POINT at offset 8 go to eyd, and 1 is
	/// returned whatever eyd does.
	/// </summary>
	internal static unsafe int eof(hunt.CommandQueue.SingleChannelDisplay* e)
	{
		eyd(*(int*)((nint)e + 4), (tagPOINT*)((nint)e + 8));
		return 1;
	}

	/// <summary>
	/// Passes the int at offset 4 and the SYSTEMTIME at offset 8 to eww, then returns 1.
	/// </summary>
	internal static unsafe int eoj(hunt.CommandQueue.Play* e)
	{
		eww(*(int*)((nint)e + 4), (_SYSTEMTIME*)((nint)e + 8));
		return 1;
	}

	/// <summary>
	/// Passes only the int at offset 4 to ewx, then returns 1.
	/// </summary>
	internal static unsafe int eon(hunt.CommandQueue.Pause* e)
	{
		ewx(*(int*)((nint)e + 4));
		return 1;
	}
}
