using System;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;

internal unsafe partial class Module1
{
	internal static std.wd* ConvertLoopPtr(std.wd* e, std.wt* _Right)
	{
		*(int*)e = *(int*)_Right;
		*(int*)((nint)e + 4) = *(int*)((nint)_Right + 4);
		*(int*)_Right = 0;
		*(int*)((nint)_Right + 4) = 0;
		return e;
	}

	internal static void ResetFormMinimize(std.vf* e, hunt.CommandQueue.FormMinimize* _Px, std._Ref_count_base* _Rx)
	{
		uint i = (uint)*(int*)((nint)e + 4);
		if (i != 0)
		{
			csp(i);
		}
		*(int*)((nint)e + 4) = (int)_Rx;
		*(int*)e = (int)_Px;
	}

	internal static std.vf* ForwardFormMinimizeHandle(std.vf* _Arg)
	{
		return _Arg;
	}

	internal static std.wd* ConvertFormMinimizePtr(std.wd* e, std.wu* _Right)
	{
		*(int*)e = *(int*)_Right;
		*(int*)((nint)e + 4) = *(int*)((nint)_Right + 4);
		*(int*)_Right = 0;
		*(int*)((nint)_Right + 4) = 0;
		return e;
	}

	internal static void ResetFormMaximize(std.vg* e, hunt.CommandQueue.FormMaximize* _Px, std._Ref_count_base* _Rx)
	{
		uint i = (uint)*(int*)((nint)e + 4);
		if (i != 0)
		{
			csp(i);
		}
		*(int*)((nint)e + 4) = (int)_Rx;
		*(int*)e = (int)_Px;
	}

	internal static std.vg* ForwardFormMaximizeHandle(std.vg* _Arg)
	{
		return _Arg;
	}

	internal static std.wd* ConvertFormMaximizePtr(std.wd* e, std.wv* _Right)
	{
		*(int*)e = *(int*)_Right;
		*(int*)((nint)e + 4) = *(int*)((nint)_Right + 4);
		*(int*)_Right = 0;
		*(int*)((nint)_Right + 4) = 0;
		return e;
	}

	internal static void ResetEmRecord(std.vh* e, hunt.CommandQueue.EmRecord* _Px, std._Ref_count_base* _Rx)
	{
		uint i = (uint)*(int*)((nint)e + 4);
		if (i != 0)
		{
			csp(i);
		}
		*(int*)((nint)e + 4) = (int)_Rx;
		*(int*)e = (int)_Px;
	}

	internal static std.vh* ForwardEmRecordHandle(std.vh* _Arg)
	{
		return _Arg;
	}

	internal static std.wd* ConvertEmRecordPtr(std.wd* e, std.ww* _Right)
	{
		*(int*)e = *(int*)_Right;
		*(int*)((nint)e + 4) = *(int*)((nint)_Right + 4);
		*(int*)_Right = 0;
		*(int*)((nint)_Right + 4) = 0;
		return e;
	}

	internal static hunt.Mask.Mask* ForwardMask(hunt.Mask.Mask* _Arg)
	{
		return _Arg;
	}

	internal static hunt.Mask.Mask* AddressOfMask(hunt.Mask.Mask* _Arg)
	{
		return _Arg;
	}

	internal static hunt.IVA.IVA_RECT_EX* ForwardRect(hunt.IVA.IVA_RECT_EX* _Arg)
	{
		return _Arg;
	}

	internal static hunt.IVA.IVA_RECT_EX* AddressOfRect(hunt.IVA.IVA_RECT_EX* _Arg)
	{
		return _Arg;
	}

	internal static hunt.IVA.IVA_LINE_EX* ForwardLine(hunt.IVA.IVA_LINE_EX* _Arg)
	{
		return _Arg;
	}

	internal static hunt.IVA.IVA_LINE_EX* AddressOfLine(hunt.IVA.IVA_LINE_EX* _Arg)
	{
		return _Arg;
	}

	internal static uint* ForwardUInt(uint* _Arg)
	{
		return _Arg;
	}

	internal static std.xh* ForwardTupleArgs(std.xh* _Arg)
	{
		return _Arg;
	}

	internal static std._Nonscalar_ptr_iterator_tag GetAreaIteratorCategory(std.ce* A_0, std.ce* A_1)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	internal static void DestroyAreaRange(std.ce* _First, std.ce* _Last, std.pe* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
	{
		if (_First != _Last)
		{
			do
			{
				byw(_First, true, 0u);
				_First = (std.ce*)((nint)_First + 24);
			}
			while (_First != _Last);
		}
	}

	internal static std._Nonscalar_ptr_iterator_tag GetMaskIteratorCategory(hunt.Mask.Mask* A_0, hunt.Mask.Mask* A_1)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	internal static void DestroyMaskRange(hunt.Mask.Mask* _First, hunt.Mask.Mask* _Last, std.vm* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
	{
	}

	internal static hunt.Mask.Mask* MoveMaskRange(hunt.Mask.Mask* _First, hunt.Mask.Mask* _Last, hunt.Mask.Mask* _Dest, std.vm* _Al)
	{
		return ffg(_First, _Last, _Dest, _Al, 0, default(std._Nonscalar_ptr_iterator_tag));
	}

	internal static std._Nonscalar_ptr_iterator_tag GetRectIteratorCategory(hunt.IVA.IVA_RECT_EX* A_0, hunt.IVA.IVA_RECT_EX* A_1)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	internal static void DestroyRectRange(hunt.IVA.IVA_RECT_EX* _First, hunt.IVA.IVA_RECT_EX* _Last, std.vr* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
	{
	}

	internal static hunt.IVA.IVA_RECT_EX* MoveRectRange(hunt.IVA.IVA_RECT_EX* _First, hunt.IVA.IVA_RECT_EX* _Last, hunt.IVA.IVA_RECT_EX* _Dest, std.vr* _Al)
	{
		return ffj(_First, _Last, _Dest, _Al, 0, default(std._Nonscalar_ptr_iterator_tag));
	}

	internal static std._Nonscalar_ptr_iterator_tag GetLineIteratorCategory(hunt.IVA.IVA_LINE_EX* A_0, hunt.IVA.IVA_LINE_EX* A_1)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	internal static void DestroyLineRange(hunt.IVA.IVA_LINE_EX* _First, hunt.IVA.IVA_LINE_EX* _Last, std.vw* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
	{
	}

	internal static hunt.IVA.IVA_LINE_EX* MoveLineRange(hunt.IVA.IVA_LINE_EX* _First, hunt.IVA.IVA_LINE_EX* _Last, hunt.IVA.IVA_LINE_EX* _Dest, std.vw* _Al)
	{
		return ffm(_First, _Last, _Dest, _Al, 0, default(std._Nonscalar_ptr_iterator_tag));
	}

	internal static void DestroyNodePtr(std.xg* _Al, std.wa** _Ptr)
	{
	}

	internal static void DestroyEntry(std.xg* _Al, std.ug* _Ptr)
	{
		edj(_Ptr);
	}

	internal static std.wa** ForwardNodePtr(std.wa** _Arg)
	{
		return _Arg;
	}

	internal static void ConstructNodePtr(std.xg* _Al, std.wa** _Ptr, std.wa** e)
	{
		std.wa** ptr = _Ptr;
		bool inProgress = false;
		try
		{
			if (_Ptr != null)
			{
				*(int*)_Ptr = *(int*)e;
			}
			inProgress = true;
		}
		finally
		{
			if (!inProgress)
			{
				delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	internal static std.ur* ForwardValue(std.ur* _Arg)
	{
		return _Arg;
	}

	internal static std.ye* StoreUIntPtr(std.ye* e, uint* _Arg)
	{
		*(int*)e = (int)_Arg;
		return e;
	}

	internal static void SwapRefCount(std._Ref_count_base** _Left, std._Ref_count_base** _Right)
	{
		std._Ref_count_base* e = *_Left;
		*_Left = *_Right;
		*_Right = e;
	}

	internal static void SwapCommand(hunt.CommandQueue.CommandInterface** _Left, hunt.CommandQueue.CommandInterface** _Right)
	{
		hunt.CommandQueue.CommandInterface* e = *_Left;
		*_Left = *_Right;
		*_Right = e;
	}

	internal static std.we* ForwardScreenOnMouseUpHandle(std.we* _Arg)
	{
		return _Arg;
	}

	internal static std.wf* ForwardChangeAudioOutChanHandle(std.wf* _Arg)
	{
		return _Arg;
	}

	internal static std.wg* ForwardSingleChannelDisplayHandle(std.wg* _Arg)
	{
		return _Arg;
	}

	internal static std.wi* ForwardUpdatePlaybackTimeHandle(std.wi* _Arg)
	{
		return _Arg;
	}

	internal static std.wj* ForwardPlayHandle(std.wj* _Arg)
	{
		return _Arg;
	}

	internal static std.wk* ForwardSetPlaybackForwardHandle(std.wk* _Arg)
	{
		return _Arg;
	}

	internal static std.wl* ForwardSetPlaybackRewindHandle(std.wl* _Arg)
	{
		return _Arg;
	}

	internal static std.wm* ForwardPauseHandle(std.wm* _Arg)
	{
		return _Arg;
	}

	internal static std.wn* ForwardChangeSplitGroupHandle(std.wn* _Arg)
	{
		return _Arg;
	}

	internal static std.wo* ForwardAudioInHandle(std.wo* _Arg)
	{
		return _Arg;
	}

	internal static std.wp* ForwardAudioOutHandle(std.wp* _Arg)
	{
		return _Arg;
	}

	internal static std.wq* ForwardSetAudioOutVolHandle(std.wq* _Arg)
	{
		return _Arg;
	}

	internal static std.wr* ForwardPtzControlHandle(std.wr* _Arg)
	{
		return _Arg;
	}

	internal static std.ws* ForwardPtzControlPresetHandle(std.ws* _Arg)
	{
		return _Arg;
	}

	internal static std.wt* ForwardLoopHandle(std.wt* _Arg)
	{
		return _Arg;
	}

	internal static std.wu* ForwardFormMinimizeSharedHandle(std.wu* _Arg)
	{
		return _Arg;
	}

	internal static std.wv* ForwardFormMaximizeSharedHandle(std.wv* _Arg)
	{
		return _Arg;
	}

	internal static std.ww* ForwardEmRecordSharedHandle(std.ww* _Arg)
	{
		return _Arg;
	}

	internal static void SwapScreenOnMouseUp(hunt.CommandQueue.ScreenOnMouseUp** _Left, hunt.CommandQueue.ScreenOnMouseUp** _Right)
	{
		hunt.CommandQueue.ScreenOnMouseUp* e = *_Left;
		*_Left = *_Right;
		*_Right = e;
	}

	internal static void SwapChangeAudioOutChan(hunt.CommandQueue.ChangeAudioOutChan** _Left, hunt.CommandQueue.ChangeAudioOutChan** _Right)
	{
		hunt.CommandQueue.ChangeAudioOutChan* e = *_Left;
		*_Left = *_Right;
		*_Right = e;
	}

	internal static void SwapSingleChannelDisplay(hunt.CommandQueue.SingleChannelDisplay** _Left, hunt.CommandQueue.SingleChannelDisplay** _Right)
	{
		hunt.CommandQueue.SingleChannelDisplay* e = *_Left;
		*_Left = *_Right;
		*_Right = e;
	}

	internal static void SwapUpdatePlaybackTime(hunt.CommandQueue.UpdatePlaybackTime** _Left, hunt.CommandQueue.UpdatePlaybackTime** _Right)
	{
		hunt.CommandQueue.UpdatePlaybackTime* e = *_Left;
		*_Left = *_Right;
		*_Right = e;
	}

	internal static void SwapPlay(hunt.CommandQueue.Play** _Left, hunt.CommandQueue.Play** _Right)
	{
		hunt.CommandQueue.Play* e = *_Left;
		*_Left = *_Right;
		*_Right = e;
	}

	internal static void SwapSetPlaybackForward(hunt.CommandQueue.SetPlaybackForward** _Left, hunt.CommandQueue.SetPlaybackForward** _Right)
	{
		hunt.CommandQueue.SetPlaybackForward* e = *_Left;
		*_Left = *_Right;
		*_Right = e;
	}

	internal static void SwapSetPlaybackRewind(hunt.CommandQueue.SetPlaybackRewind** _Left, hunt.CommandQueue.SetPlaybackRewind** _Right)
	{
		hunt.CommandQueue.SetPlaybackRewind* e = *_Left;
		*_Left = *_Right;
		*_Right = e;
	}

	internal static void SwapPause(hunt.CommandQueue.Pause** _Left, hunt.CommandQueue.Pause** _Right)
	{
		hunt.CommandQueue.Pause* e = *_Left;
		*_Left = *_Right;
		*_Right = e;
	}

	internal static void SwapChangeSplitGroup(hunt.CommandQueue.ChangeSplitGroup** _Left, hunt.CommandQueue.ChangeSplitGroup** _Right)
	{
		hunt.CommandQueue.ChangeSplitGroup* e = *_Left;
		*_Left = *_Right;
		*_Right = e;
	}

	internal static void SwapAudioIn(hunt.CommandQueue.AudioIn** _Left, hunt.CommandQueue.AudioIn** _Right)
	{
		hunt.CommandQueue.AudioIn* e = *_Left;
		*_Left = *_Right;
		*_Right = e;
	}

	internal static void SwapAudioOut(hunt.CommandQueue.AudioOut** _Left, hunt.CommandQueue.AudioOut** _Right)
	{
		hunt.CommandQueue.AudioOut* e = *_Left;
		*_Left = *_Right;
		*_Right = e;
	}

	internal static void SwapSetAudioOutVol(hunt.CommandQueue.SetAudioOutVol** _Left, hunt.CommandQueue.SetAudioOutVol** _Right)
	{
		hunt.CommandQueue.SetAudioOutVol* e = *_Left;
		*_Left = *_Right;
		*_Right = e;
	}

	internal static void SwapPtzControl(hunt.CommandQueue.Ptz_Control** _Left, hunt.CommandQueue.Ptz_Control** _Right)
	{
		hunt.CommandQueue.Ptz_Control* e = *_Left;
		*_Left = *_Right;
		*_Right = e;
	}

	internal static void SwapPtzControlPreset(hunt.CommandQueue.Ptz_Control_Preset** _Left, hunt.CommandQueue.Ptz_Control_Preset** _Right)
	{
		hunt.CommandQueue.Ptz_Control_Preset* e = *_Left;
		*_Left = *_Right;
		*_Right = e;
	}

	internal static void SwapLoop(hunt.CommandQueue.Loop** _Left, hunt.CommandQueue.Loop** _Right)
	{
		hunt.CommandQueue.Loop* e = *_Left;
		*_Left = *_Right;
		*_Right = e;
	}

	internal static void SwapFormMinimize(hunt.CommandQueue.FormMinimize** _Left, hunt.CommandQueue.FormMinimize** _Right)
	{
		hunt.CommandQueue.FormMinimize* e = *_Left;
		*_Left = *_Right;
		*_Right = e;
	}

	internal static void SwapFormMaximize(hunt.CommandQueue.FormMaximize** _Left, hunt.CommandQueue.FormMaximize** _Right)
	{
		hunt.CommandQueue.FormMaximize* e = *_Left;
		*_Left = *_Right;
		*_Right = e;
	}

	internal static void SwapEmRecord(hunt.CommandQueue.EmRecord** _Left, hunt.CommandQueue.EmRecord** _Right)
	{
		hunt.CommandQueue.EmRecord* e = *_Left;
		*_Left = *_Right;
		*_Right = e;
	}

	internal static uint GetNodeCount(std.uo* e)
	{
		return (uint)*(int*)((nint)e + 4);
	}

	internal static void FreeNodeWithValue(std.uo* e, std.wa* _Newnode)
	{
		edj((std.ug*)((nint)_Newnode + 16));
		delete((void*)_Newnode);
	}

	internal static void FreeNode(std.vj* e, std.wa* _Pnode)
	{
		delete((void*)_Pnode);
	}

	internal static void AssignScreenOnMouseUp(std.we* e, hunt.CommandQueue.ScreenOnMouseUp* _Other_ptr, std._Ref_count_base* _Other_rep)
	{
		uint i = (uint)*(int*)((nint)e + 4);
		if (i != 0)
		{
			csp(i);
		}
		*(int*)((nint)e + 4) = (int)_Other_rep;
		*(int*)e = (int)_Other_ptr;
	}

	internal static void AssignChangeAudioOutChan(std.wf* e, hunt.CommandQueue.ChangeAudioOutChan* _Other_ptr, std._Ref_count_base* _Other_rep)
	{
		uint i = (uint)*(int*)((nint)e + 4);
		if (i != 0)
		{
			csp(i);
		}
		*(int*)((nint)e + 4) = (int)_Other_rep;
		*(int*)e = (int)_Other_ptr;
	}

	internal static void AssignSingleChannelDisplay(std.wg* e, hunt.CommandQueue.SingleChannelDisplay* _Other_ptr, std._Ref_count_base* _Other_rep)
	{
		uint i = (uint)*(int*)((nint)e + 4);
		if (i != 0)
		{
			csp(i);
		}
		*(int*)((nint)e + 4) = (int)_Other_rep;
		*(int*)e = (int)_Other_ptr;
	}

	internal static std.ud* ClearHandle(std.ud* e)
	{
		*(int*)e = 0;
		return e;
	}

	internal static std.ud* InitHandle(std.ud* e)
	{
		fcp((std.wh*)e);
		return e;
	}

	internal static void AssignUpdatePlaybackTime(std.wi* e, hunt.CommandQueue.UpdatePlaybackTime* _Other_ptr, std._Ref_count_base* _Other_rep)
	{
		uint i = (uint)*(int*)((nint)e + 4);
		if (i != 0)
		{
			csp(i);
		}
		*(int*)((nint)e + 4) = (int)_Other_rep;
		*(int*)e = (int)_Other_ptr;
	}

	internal static void AssignPlay(std.wj* e, hunt.CommandQueue.Play* _Other_ptr, std._Ref_count_base* _Other_rep)
	{
		uint i = (uint)*(int*)((nint)e + 4);
		if (i != 0)
		{
			csp(i);
		}
		*(int*)((nint)e + 4) = (int)_Other_rep;
		*(int*)e = (int)_Other_ptr;
	}

	internal static void AssignSetPlaybackForward(std.wk* e, hunt.CommandQueue.SetPlaybackForward* _Other_ptr, std._Ref_count_base* _Other_rep)
	{
		uint i = (uint)*(int*)((nint)e + 4);
		if (i != 0)
		{
			csp(i);
		}
		*(int*)((nint)e + 4) = (int)_Other_rep;
		*(int*)e = (int)_Other_ptr;
	}

	internal static void AssignSetPlaybackRewind(std.wl* e, hunt.CommandQueue.SetPlaybackRewind* _Other_ptr, std._Ref_count_base* _Other_rep)
	{
		uint i = (uint)*(int*)((nint)e + 4);
		if (i != 0)
		{
			csp(i);
		}
		*(int*)((nint)e + 4) = (int)_Other_rep;
		*(int*)e = (int)_Other_ptr;
	}

	internal static void AssignPause(std.wm* e, hunt.CommandQueue.Pause* _Other_ptr, std._Ref_count_base* _Other_rep)
	{
		uint i = (uint)*(int*)((nint)e + 4);
		if (i != 0)
		{
			csp(i);
		}
		*(int*)((nint)e + 4) = (int)_Other_rep;
		*(int*)e = (int)_Other_ptr;
	}

	internal static void AssignChangeSplitGroup(std.wn* e, hunt.CommandQueue.ChangeSplitGroup* _Other_ptr, std._Ref_count_base* _Other_rep)
	{
		uint i = (uint)*(int*)((nint)e + 4);
		if (i != 0)
		{
			csp(i);
		}
		*(int*)((nint)e + 4) = (int)_Other_rep;
		*(int*)e = (int)_Other_ptr;
	}

	internal static void AssignAudioIn(std.wo* e, hunt.CommandQueue.AudioIn* _Other_ptr, std._Ref_count_base* _Other_rep)
	{
		uint i = (uint)*(int*)((nint)e + 4);
		if (i != 0)
		{
			csp(i);
		}
		*(int*)((nint)e + 4) = (int)_Other_rep;
		*(int*)e = (int)_Other_ptr;
	}

	internal static void AssignAudioOut(std.wp* e, hunt.CommandQueue.AudioOut* _Other_ptr, std._Ref_count_base* _Other_rep)
	{
		uint i = (uint)*(int*)((nint)e + 4);
		if (i != 0)
		{
			csp(i);
		}
		*(int*)((nint)e + 4) = (int)_Other_rep;
		*(int*)e = (int)_Other_ptr;
	}

	internal static void AssignSetAudioOutVol(std.wq* e, hunt.CommandQueue.SetAudioOutVol* _Other_ptr, std._Ref_count_base* _Other_rep)
	{
		uint i = (uint)*(int*)((nint)e + 4);
		if (i != 0)
		{
			csp(i);
		}
		*(int*)((nint)e + 4) = (int)_Other_rep;
		*(int*)e = (int)_Other_ptr;
	}

	internal static void AssignPtzControl(std.wr* e, hunt.CommandQueue.Ptz_Control* _Other_ptr, std._Ref_count_base* _Other_rep)
	{
		uint i = (uint)*(int*)((nint)e + 4);
		if (i != 0)
		{
			csp(i);
		}
		*(int*)((nint)e + 4) = (int)_Other_rep;
		*(int*)e = (int)_Other_ptr;
	}

	internal static void AssignPtzControlPreset(std.ws* e, hunt.CommandQueue.Ptz_Control_Preset* _Other_ptr, std._Ref_count_base* _Other_rep)
	{
		uint i = (uint)*(int*)((nint)e + 4);
		if (i != 0)
		{
			csp(i);
		}
		*(int*)((nint)e + 4) = (int)_Other_rep;
		*(int*)e = (int)_Other_ptr;
	}

	internal static void AssignLoop(std.wt* e, hunt.CommandQueue.Loop* _Other_ptr, std._Ref_count_base* _Other_rep)
	{
		uint i = (uint)*(int*)((nint)e + 4);
		if (i != 0)
		{
			csp(i);
		}
		*(int*)((nint)e + 4) = (int)_Other_rep;
		*(int*)e = (int)_Other_ptr;
	}

	internal static void AssignFormMinimize(std.wu* e, hunt.CommandQueue.FormMinimize* _Other_ptr, std._Ref_count_base* _Other_rep)
	{
		uint i = (uint)*(int*)((nint)e + 4);
		if (i != 0)
		{
			csp(i);
		}
		*(int*)((nint)e + 4) = (int)_Other_rep;
		*(int*)e = (int)_Other_ptr;
	}

	internal static void AssignFormMaximize(std.wv* e, hunt.CommandQueue.FormMaximize* _Other_ptr, std._Ref_count_base* _Other_rep)
	{
		uint i = (uint)*(int*)((nint)e + 4);
		if (i != 0)
		{
			csp(i);
		}
		*(int*)((nint)e + 4) = (int)_Other_rep;
		*(int*)e = (int)_Other_ptr;
	}

	internal static void AssignEmRecord(std.ww* e, hunt.CommandQueue.EmRecord* _Other_ptr, std._Ref_count_base* _Other_rep)
	{
		uint i = (uint)*(int*)((nint)e + 4);
		if (i != 0)
		{
			csp(i);
		}
		*(int*)((nint)e + 4) = (int)_Other_rep;
		*(int*)e = (int)_Other_ptr;
	}

	internal static std.yf* IdentityYf(std.yf* e)
	{
		return e;
	}

	[SpecialName]
	internal static std.yf* IdentityYf(std.yf* e, std.yf* A_0)
	{
		return e;
	}

	internal static std.yh* IdentityYh(std.yh* e)
	{
		return e;
	}

	[SpecialName]
	internal static std.yh* IdentityYh(std.yh* e, std.yh* A_0)
	{
		return e;
	}

	internal static std.wh* ClearTreeHandle(std.wh* e)
	{
		*(int*)e = 0;
		return e;
	}

	internal static std.ce* FindArea(std.ce* _First, std.ce* _Last, std.ce* _Val, std.hk __unnamed003)
	{
		if (_First != _Last)
		{
			while (!cet(_First, _Val))
			{
				_First = (std.ce*)((nint)_First + 24);
				if (_First == _Last)
				{
					break;
				}
			}
		}
		return _First;
	}

	internal static std.wd* ConvertChangeAudioOutChanPtr(std.wd* e, std.wf* _Right)
	{
		*(int*)e = *(int*)_Right;
		*(int*)((nint)e + 4) = *(int*)((nint)_Right + 4);
		*(int*)_Right = 0;
		*(int*)((nint)_Right + 4) = 0;
		return e;
	}

	internal static std.ce* ForwardArea(std.ce* _Src)
	{
		return _Src;
	}

	internal static std.ce* MoveAreaRange(std.ce* _First, std.ce* _Last, std.ce* _Dest, std.pe* _Al)
	{
		return fey(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
	}

	internal static std.ce** StoreAreaPtr(std.ce** _Dest, std.ce* _Src)
	{
		*(int*)_Dest = (int)_Src;
		return _Dest;
	}

	internal static void ConstructEntry(std.xc* e, std.ug* _Ptr, std.piecewise_construct_t* i, std.xh* s, std.cf* t)
	{
		fgu((std.xg*)e, _Ptr, i, s, t);
	}

	internal static std.ug* ForwardEntry(std.ug* _Arg)
	{
		return _Arg;
	}

	internal static void DestroyArea(std.pe* e, std.ce* _Ptr)
	{
		byw(_Ptr, true, 0u);
	}

	internal static void DestroyMask(std.vm* e, hunt.Mask.Mask* _Ptr)
	{
	}

	internal static hunt.Mask.Mask* UnwrapMask(hunt.Mask.Mask* _Src)
	{
		return _Src;
	}

	internal static hunt.Mask.Mask* RelocateMasks(hunt.Mask.Mask* _First, hunt.Mask.Mask* _Last, hunt.Mask.Mask* _Dest, std.vm* _Al)
	{
		return ffg(_First, _Last, _Dest, _Al, 0, default(std._Nonscalar_ptr_iterator_tag));
	}

	internal static hunt.Mask.Mask** StoreMaskPtr(hunt.Mask.Mask** _Dest, hunt.Mask.Mask* _Src)
	{
		*(int*)_Dest = (int)_Src;
		return _Dest;
	}

	internal static void DestroyRect(std.vr* e, hunt.IVA.IVA_RECT_EX* _Ptr)
	{
	}

	internal static hunt.IVA.IVA_RECT_EX* UnwrapRect(hunt.IVA.IVA_RECT_EX* _Src)
	{
		return _Src;
	}

	internal static hunt.IVA.IVA_RECT_EX* RelocateRects(hunt.IVA.IVA_RECT_EX* _First, hunt.IVA.IVA_RECT_EX* _Last, hunt.IVA.IVA_RECT_EX* _Dest, std.vr* _Al)
	{
		return ffj(_First, _Last, _Dest, _Al, 0, default(std._Nonscalar_ptr_iterator_tag));
	}

	internal static hunt.IVA.IVA_RECT_EX** StoreRectPtr(hunt.IVA.IVA_RECT_EX** _Dest, hunt.IVA.IVA_RECT_EX* _Src)
	{
		*(int*)_Dest = (int)_Src;
		return _Dest;
	}

	internal static void DestroyLine(std.vw* e, hunt.IVA.IVA_LINE_EX* _Ptr)
	{
	}

	internal static hunt.IVA.IVA_LINE_EX* UnwrapLine(hunt.IVA.IVA_LINE_EX* _Src)
	{
		return _Src;
	}

	internal static hunt.IVA.IVA_LINE_EX* RelocateLines(hunt.IVA.IVA_LINE_EX* _First, hunt.IVA.IVA_LINE_EX* _Last, hunt.IVA.IVA_LINE_EX* _Dest, std.vw* _Al)
	{
		return ffm(_First, _Last, _Dest, _Al, 0, default(std._Nonscalar_ptr_iterator_tag));
	}

	internal static hunt.IVA.IVA_LINE_EX** StoreLinePtr(hunt.IVA.IVA_LINE_EX** _Dest, hunt.IVA.IVA_LINE_EX* _Src)
	{
		*(int*)_Dest = (int)_Src;
		return _Dest;
	}

	internal static void ReleaseNodePtr(std.xg* e, std.wa** _Ptr)
	{
	}

	internal static void ReleaseEntry(std.xg* e, std.ug* _Ptr)
	{
		edj(_Ptr);
	}

	internal static void PlaceNodePtr(std.xg* e, std.wa** _Ptr, std.wa** i)
	{
		std.wa** ptr = _Ptr;
		bool inProgress = false;
		try
		{
			if (_Ptr != null)
			{
				*(int*)_Ptr = *(int*)i;
			}
			inProgress = true;
		}
		finally
		{
			if (!inProgress)
			{
				delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	internal static std._Ref_count_base** ForwardRefCount(std._Ref_count_base** _Arg)
	{
		return _Arg;
	}

	internal static hunt.CommandQueue.CommandInterface** ForwardCommand(hunt.CommandQueue.CommandInterface** _Arg)
	{
		return _Arg;
	}

	internal static hunt.CommandQueue.ScreenOnMouseUp** ForwardScreenOnMouseUp(hunt.CommandQueue.ScreenOnMouseUp** _Arg)
	{
		return _Arg;
	}

	internal static hunt.CommandQueue.ChangeAudioOutChan** ForwardChangeAudioOutChan(hunt.CommandQueue.ChangeAudioOutChan** _Arg)
	{
		return _Arg;
	}

	internal static hunt.CommandQueue.SingleChannelDisplay** ForwardSingleChannelDisplay(hunt.CommandQueue.SingleChannelDisplay** _Arg)
	{
		return _Arg;
	}

	internal static hunt.CommandQueue.UpdatePlaybackTime** ForwardUpdatePlaybackTime(hunt.CommandQueue.UpdatePlaybackTime** _Arg)
	{
		return _Arg;
	}

	internal static hunt.CommandQueue.Play** ForwardPlay(hunt.CommandQueue.Play** _Arg)
	{
		return _Arg;
	}

	internal static hunt.CommandQueue.SetPlaybackForward** ForwardSetPlaybackForward(hunt.CommandQueue.SetPlaybackForward** _Arg)
	{
		return _Arg;
	}

	internal static hunt.CommandQueue.SetPlaybackRewind** ForwardSetPlaybackRewind(hunt.CommandQueue.SetPlaybackRewind** _Arg)
	{
		return _Arg;
	}

	internal static hunt.CommandQueue.Pause** ForwardPause(hunt.CommandQueue.Pause** _Arg)
	{
		return _Arg;
	}

	internal static hunt.CommandQueue.ChangeSplitGroup** ForwardChangeSplitGroup(hunt.CommandQueue.ChangeSplitGroup** _Arg)
	{
		return _Arg;
	}

	internal static hunt.CommandQueue.AudioIn** ForwardAudioIn(hunt.CommandQueue.AudioIn** _Arg)
	{
		return _Arg;
	}

	internal static hunt.CommandQueue.AudioOut** ForwardAudioOut(hunt.CommandQueue.AudioOut** _Arg)
	{
		return _Arg;
	}

	internal static hunt.CommandQueue.SetAudioOutVol** ForwardSetAudioOutVol(hunt.CommandQueue.SetAudioOutVol** _Arg)
	{
		return _Arg;
	}

	internal static hunt.CommandQueue.Ptz_Control** ForwardPtzControl(hunt.CommandQueue.Ptz_Control** _Arg)
	{
		return _Arg;
	}

	internal static hunt.CommandQueue.Ptz_Control_Preset** ForwardPtzControlPreset(hunt.CommandQueue.Ptz_Control_Preset** _Arg)
	{
		return _Arg;
	}

	internal static hunt.CommandQueue.Loop** ForwardLoop(hunt.CommandQueue.Loop** _Arg)
	{
		return _Arg;
	}

	internal static hunt.CommandQueue.FormMinimize** ForwardFormMinimize(hunt.CommandQueue.FormMinimize** _Arg)
	{
		return _Arg;
	}

	internal static hunt.CommandQueue.FormMaximize** ForwardFormMaximize(hunt.CommandQueue.FormMaximize** _Arg)
	{
		return _Arg;
	}

	internal static hunt.CommandQueue.EmRecord** ForwardEmRecord(hunt.CommandQueue.EmRecord** _Arg)
	{
		return _Arg;
	}
}
