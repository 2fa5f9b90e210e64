/*
 * Works directly on the raw memory of native structures: owner-pointer pairs for users and groups,
 * tree and list nodes, iterators, and small records that capture a UserManagement pointer together
 * with argument addresses. Container constructors zero a two-word head, then store a freshly made
 * head node returned by sll, slo, slr or slt. Iterators are one-word node pointers; they compare
 * by address and reach the stored value 16 bytes into the node. Domain ranges hold a start IPv4 at
 * offset 0 and an end at offset 16, and both rvp and AddDomainRangeToList require end to be at
 * least start. All layouts assume 4-byte pointers, since addresses are stored as 32-bit ints.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// Replaces the object pointer (word 0) and control-block pointer (word 1) held in _This with
	/// the given pair.
	/// </summary>
	internal unsafe static void rva(std.anp* _This, hunt.user.GroupImp* _Other_ptr, std._Ref_count_base* _Other_rep)
	{
		// The old control block is read before it is overwritten so it can still be passed to kkg;
		// a zero word means there was none, and kkg is skipped.
		uint num = ((uint*)_This)[1];
		if (num != 0U)
		{
			kkg(num);
		}
		((std._Ref_count_base**)_This)[1] = _Other_rep;
		*(hunt.user.GroupImp**)_This = _Other_ptr;
	}
	
	/// <summary>
	/// Returns its argument unchanged; rvc and rvd below do the same for their own pointer types.
	/// </summary>
	internal unsafe static hunt.user.UserAdmin** rvb(hunt.user.UserAdmin** _Arg)
	{
		return _Arg;
	}
	
	internal unsafe static hunt.user.UserImp** rvc(hunt.user.UserImp** _Arg)
	{
		return _Arg;
	}
	
	internal unsafe static hunt.user.GroupImp** rvd(hunt.user.GroupImp** _Arg)
	{
		return _Arg;
	}
	
	/// <summary>
	/// Compares two addresses as four ints in order, most significant first. The loop stops at the
	/// first differing element among the first three, or at index 3, and that element decides.
	/// Example: {10,0,0,5} against {10,0,0,7} runs i to 3, and 5 &lt; 7 gives false; equal values
	/// also reach index 3 and give true. The comparison is signed.
	/// </summary>
	[return:MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IPv4GreaterOrEqual(hunt.user.IPv4* _This, hunt.user.IPv4* ip)
	{
		bool result;
		int i = 0;
		// Bounding i at 3 keeps the final read inside the fourth element even when the first three
		// all match.
		while (i < 3 && ((int*)_This)[i] == ((int*)ip)[i])
		{
			i++;
		}
		if (((int*)_This)[i] < ((int*)ip)[i])
		{
			result = false;
		}
		else
		{
			result = true;
		}
		return result;
	}

	/// <summary>
	/// Returns true when the range's end (offset 16) is greater than or equal to its start (offset
	/// 0), so a single-address range with equal ends counts as valid.
	/// </summary>
	[return:MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool rvp(hunt.user.DomainRange* _This)
	{
		hunt.user.IPv4* _This2 = (hunt.user.IPv4*)((byte*)_This + 16);
		hunt.user.IPv4* ip = (hunt.user.IPv4*)_This;
		return IPv4GreaterOrEqual(_This2, ip);
	}
	
	/// <summary>
	/// Passes the four std.apn members at offsets 20, 28, 36 and 44, 8 bytes apart, to sam one
	/// after another.
	/// </summary>
	internal unsafe static void rvz(hunt.UserManager.UserManagement* _This)
	{
		sam((std.apn*)((byte*)_This + 20));
		sam((std.apn*)((byte*)_This + 28));
		sam((std.apn*)((byte*)_This + 36));
		sam((std.apn*)((byte*)_This + 44));
	}
	
	/// <summary>
	/// Fills four pointer slots in parameter order: the owning UserManagement, then the addresses
	/// of the username, auth type and password. Only addresses are stored, so later reads see
	/// whatever those locations hold at that time.
	/// </summary>
	internal unsafe static hunt.UserManager.u.__l8.aoh* rwd(hunt.UserManager.u.__l8.aoh* _This, hunt.UserManager.UserManagement* __This, std.eu* __sUsername, hunt.user.AuthType* __Auth, std.eu* __sPassword)
	{
		*(hunt.UserManager.UserManagement**)_This = __This;
		((std.eu**)_This)[1] = __sUsername;
		((hunt.user.AuthType**)_This)[2] = __Auth;
		((std.eu**)_This)[3] = __sPassword;
		return _This;
	}
	
	/// <summary>
	/// Holds just the password address in slot 0, with no UserManagement pointer, unlike rwd.
	/// </summary>
	internal unsafe static hunt.UserManager.ac.__l3.aoi* rwg(hunt.UserManager.ac.__l3.aoi* _This, std.eu* __sPassword)
	{
		((std.eu**)_This)[0] = __sPassword;
		return _This;
	}
	
	/// <summary>
	/// Slot 0 takes the old password address and slot 1 the new one; readers depend on this order.
	/// </summary>
	internal unsafe static hunt.UserManager.am.__l6.aoj* rwj(hunt.UserManager.am.__l6.aoj* _This, std.eu* __In_sOldPassword, std.eu* __In_sNewPassword)
	{
		((std.eu**)_This)[0] = __In_sOldPassword;
		((std.eu**)_This)[1] = __In_sNewPassword;
		return _This;
	}
	
	/// <summary>
	/// Same layout as rwd without the password slot: UserManagement, group name address, auth type
	/// address.
	/// </summary>
	internal unsafe static hunt.UserManager.n.__l8.aok* rwm(hunt.UserManager.n.__l8.aok* _This, hunt.UserManager.UserManagement* __This, std.eu* __sGroupname, hunt.user.AuthType* __Auth)
	{
		*(hunt.UserManager.UserManagement**)_This = __This;
		((std.eu**)_This)[1] = __sGroupname;
		((hunt.user.AuthType**)_This)[2] = __Auth;
		return _This;
	}
	
	/// <summary>
	/// rwp and rwr below build identical two-slot records, UserManagement then name address, for
	/// different record types.
	/// </summary>
	internal unsafe static hunt.UserManager.w.__l6.aol* rwp(hunt.UserManager.w.__l6.aol* _This, hunt.UserManager.UserManagement* __This, std.eu* __sName)
	{
		*(hunt.UserManager.UserManagement**)_This = __This;
		((std.eu**)_This)[1] = __sName;
		return _This;
	}
	
	internal unsafe static hunt.UserManager.w.__l13.aom* rwr(hunt.UserManager.w.__l13.aom* _This, hunt.UserManager.UserManagement* __This, std.eu* __sName)
	{
		*(hunt.UserManager.UserManagement**)_This = __This;
		((std.eu**)_This)[1] = __sName;
		return _This;
	}
	
	/// <summary>
	/// Single-slot record that keeps only the address of the output member list.
	/// </summary>
	internal unsafe static hunt.UserManager.ab.__l6.aon* rwv(hunt.UserManager.ab.__l6.aon* _This, std.ui* __Out_MemberList)
	{
		*(std.ui**)_This = __Out_MemberList;
		return _This;
	}
	
	internal unsafe static hunt.UserManager.ad.__l8.aoo* rwz(hunt.UserManager.ad.__l8.aoo* _This, std.wv* __In_CmsFunction)
	{
		*(std.wv**)_This = __In_CmsFunction;
		return _This;
	}
	
	internal unsafe static hunt.UserManager.aj.__l3.aop* rxc(hunt.UserManager.aj.__l3.aop* _This, hunt.user.AuthType* __In_Auth)
	{
		*(hunt.user.AuthType**)_This = __In_Auth;
		return _This;
	}
	
	internal unsafe static hunt.UserManager.z.__l3.aoq* rxf(hunt.UserManager.z.__l3.aoq* _This, hunt.user.AuthType* __Out_Auth)
	{
		*(hunt.user.AuthType**)_This = __Out_Auth;
		return _This;
	}
	
	/// <summary>
	/// Slot 0 holds the std.wv address and slot 1 the address of the bool that receives the
	/// authorization result.
	/// </summary>
	internal unsafe static hunt.UserManager.ak.__l3.aor* rxi(hunt.UserManager.ak.__l3.aor* _This, std.wv* __In_CmsFunction, bool* __bAuthorized)
	{
		((std.wv**)_This)[0] = __In_CmsFunction;
		((bool**)_This)[1] = __bAuthorized;
		return _This;
	}
	
	internal unsafe static hunt.UserManager.af.__l8.aos* rxl(hunt.UserManager.af.__l8.aos* _This, std.ek* __In_sGUID)
	{
		*(std.ek**)_This = __In_sGUID;
		return _This;
	}
	
	/// <summary>
	/// Slot 0 holds the std.ek address and slot 1 the address of the bool flag.
	/// </summary>
	internal unsafe static hunt.UserManager.al.__l3.aot* rxo(hunt.UserManager.al.__l3.aot* _This, std.ek* __In_sGUID, bool* __In_bAuth)
	{
		((std.ek**)_This)[0] = __In_sGUID;
		((bool**)_This)[1] = __In_bAuth;
		return _This;
	}
	
	/// <summary>
	/// Intentionally does nothing.
	/// </summary>
	internal unsafe static void rxu(std.aou* _This)
	{
	}
	
	internal unsafe static hunt.UserManager.q.__l9.aov* rxx(hunt.UserManager.q.__l9.aov* _This, hunt.UserManager.UserManagement* __This, std.eu* __sName)
	{
		*(hunt.UserManager.UserManagement**)_This = __This;
		((std.eu**)_This)[1] = __sName;
		return _This;
	}
	
	/// <summary>
	/// Stores the address of __group as a 32-bit int in slot 0, which relies on 4-byte pointers.
	/// </summary>
	internal unsafe static hunt.UserManager.k.__l12.aow* rxz(hunt.UserManager.k.__l12.aow* _This, std.alo* __group)
	{
		*(int*)_This = (int)__group;
		return _This;
	}
	
	/// <summary>
	/// The order here is reversed from the other records: the name address goes in slot 0 and
	/// UserManagement in slot 1.
	/// </summary>
	internal unsafe static hunt.UserManager.ah.__l6.aox* ryc(hunt.UserManager.ah.__l6.aox* _This, std.eu* __sName, hunt.UserManager.UserManagement* __This)
	{
		((std.eu**)_This)[0] = __sName;
		((hunt.UserManager.UserManagement**)_This)[1] = __This;
		return _This;
	}
	
	/// <summary>
	/// The group address goes in slot 0 as an int and the name address in slot 1.
	/// </summary>
	internal unsafe static hunt.UserManager.j.__l9.aoy* rye(hunt.UserManager.j.__l9.aoy* _This, std.alo* __group, std.eu* __sName)
	{
		*(int*)_This = (int)__group;
		((std.eu**)_This)[1] = __sName;
		return _This;
	}
	
	internal unsafe static hunt.UserManager.aa.__l3.aoz* ryh(hunt.UserManager.aa.__l3.aoz* _This, hunt.user.IdentityType* __type)
	{
		*(hunt.user.IdentityType**)_This = __type;
		return _This;
	}
	
	internal unsafe static hunt.UserManager.l.__l3.apa* ryk(hunt.UserManager.l.__l3.apa* _This, std.ek* __In_sGUID)
	{
		*(std.ek**)_This = __In_sGUID;
		return _This;
	}
	
	internal unsafe static hunt.UserManager.ag.__l3.apb* ryn(hunt.UserManager.ag.__l3.apb* _This, std.ek* __In_sGUID)
	{
		*(std.ek**)_This = __In_sGUID;
		return _This;
	}
	
	/// <summary>
	/// Forwards all three arguments to rzr and returns its result as is.
	/// </summary>
	internal unsafe static int ryp(hunt.UserManager.UserManagement* _This, std.eu* sName, hunt.user.AccessState* Access)
	{
		return rzr(_This, sName, Access);
	}
	
	/// <summary>
	/// The list type lives in the first word of UserManagement; this overwrites it without checking
	/// the value and always reports 1.
	/// </summary>
	internal unsafe static int ryq(hunt.UserManager.UserManagement* _This, hunt.user.ListType In_Type)
	{
		*(int*)_This = (int)In_Type;
		return 1;
	}
	
	/// <summary>
	/// Reads back the list type word that ryq writes.
	/// </summary>
	internal unsafe static hunt.user.ListType ryr(hunt.UserManager.UserManagement* _This)
	{
		return (hunt.user.ListType)(*(int*)_This);
	}
	
	/// <summary>
	/// ryt and ryy build the same three-slot layout: UserManagement, list type address, name
	/// address. ryv and rza drop the name slot.
	/// </summary>
	internal unsafe static hunt.UserManager.p.__l9.apc* ryt(hunt.UserManager.p.__l9.apc* _This, hunt.UserManager.UserManagement* __This, hunt.user.ListType* __Ltype, std.eu* __sName)
	{
		*(hunt.UserManager.UserManagement**)_This = __This;
		((hunt.user.ListType**)_This)[1] = __Ltype;
		((std.eu**)_This)[2] = __sName;
		return _This;
	}
	
	internal unsafe static hunt.UserManager.p.__l15.apd* ryv(hunt.UserManager.p.__l15.apd* _This, hunt.UserManager.UserManagement* __This, hunt.user.ListType* __Ltype)
	{
		*(hunt.UserManager.UserManagement**)_This = __This;
		((hunt.user.ListType**)_This)[1] = __Ltype;
		return _This;
	}
	
	internal unsafe static hunt.UserManager.ai.__l9.ape* ryy(hunt.UserManager.ai.__l9.ape* _This, hunt.UserManager.UserManagement* __This, hunt.user.ListType* __Ltype, std.eu* __sName)
	{
		*(hunt.UserManager.UserManagement**)_This = __This;
		((hunt.user.ListType**)_This)[1] = __Ltype;
		((std.eu**)_This)[2] = __sName;
		return _This;
	}
	
	internal unsafe static hunt.UserManager.ai.__l15.apf* rza(hunt.UserManager.ai.__l15.apf* _This, hunt.UserManager.UserManagement* __This, hunt.user.ListType* __Ltype)
	{
		*(hunt.UserManager.UserManagement**)_This = __This;
		((hunt.user.ListType**)_This)[1] = __Ltype;
		return _This;
	}
	
	/// <summary>
	/// Adds a domain range to the list selected by In_Type and returns 1 on success or 0 on
	/// failure. Only list types 2 and 3 are accepted.
	/// </summary>
	internal unsafe static int AddDomainRangeToList(hunt.UserManager.UserManagement* _This, hunt.user.DomainRange* Domain, hunt.user.ListType* In_Type)
	{
		bool result = true;
		// Rejects ranges whose end lies below the start. Example: start {10,0,0,5} and end
		// {10,0,0,1} fail here and return 0 before any list is touched.
		if (!IPv4GreaterOrEqual((hunt.user.IPv4*)((byte*)Domain + 16), (hunt.user.IPv4*)Domain))
		{
			result = false;
		}
		else
		{
			int num = *(int*)In_Type;
			switch (num)
			{
			// Both accepted types go to GetDomainRangeList on the member at offset 12, which picks
			// the target list from In_Type, and sbw then adds Domain to that list.
			case 2:
			case 3:
				sbw(GetDomainRangeList((std.aoc*)((byte*)_This + 12), In_Type), Domain);
				break;
			// Any other list type is refused without modifying state.
			default:
				result = false;
				break;
			}
		}
		// The bool is turned into the int status the callers expect.
		return result ? 1 : 0;
	}
	
	/// <summary>
	/// Two-slot record: UserManagement, then the address where the access state is written.
	/// </summary>
	internal unsafe static hunt.UserManager.v.__l10.apg* rzs(hunt.UserManager.v.__l10.apg* _This, hunt.UserManager.UserManagement* __This, hunt.user.AccessState* __Out_AccessState)
	{
		*(hunt.UserManager.UserManagement**)_This = __This;
		((hunt.user.AccessState**)_This)[1] = __Out_AccessState;
		return _This;
	}
	
	internal unsafe static hunt.UserManager.ae.__l3.aph* rzw(hunt.UserManager.ae.__l3.aph* _This, std.eu* __sName)
	{
		*(std.eu**)_This = __sName;
		return _This;
	}
	
	/// <summary>
	/// Zeroes the head word and the count word first, so the object is defined before sll runs. The
	/// head node sll returns is then stored in word 0. sad, sag, sbl, sci, scr, scz, sen, sfl, sft,
	/// sfz and sgw repeat this pattern with their own head maker.
	/// </summary>
	internal unsafe static std.aob* rzy(std.aob* _This)
	{
		*(int*)_This = 0;
		((uint*)_This)[1] = 0U;
		*(int*)_This = (int)sll((std.aqd*)_This);
		return _This;
	}
	
	/// <summary>
	/// Builds an iterator positioned at the head node by copying word 0; sak, saq, sbc, rgm, scs
	/// and sgt do the same.
	/// </summary>
	internal unsafe static std.apj* sac(std.api* _This, std.apj* _0)
	{
		*(int*)_0 = *(int*)_This;
		return _0;
	}
	
	internal unsafe static std.aoc* sad(std.aoc* _This)
	{
		*(int*)_This = 0;
		((uint*)_This)[1] = 0U;
		*(int*)_This = (int)slo((std.aqh*)_This);
		return _This;
	}
	
	internal unsafe static std.aod* sag(std.aod* _This)
	{
		*(int*)_This = 0;
		((uint*)_This)[1] = 0U;
		*(int*)_This = (int)slr((std.aqk*)_This);
		return _This;
	}
	
	/// <summary>
	/// Inserts _Val through sos with a false flag; sos fills the result record _0, which is
	/// returned. sda is identical except it takes the std.apn view directly.
	/// </summary>
	internal unsafe static std.apm* sah(std.aod* _This, std.apm* _0, std.eu* _Val)
	{
		std.apn* _This2 = (std.apn*)_This;
		std.apm* _Val2 = _0;
		std.eu* _Val3 = _Val;
		sos(_This2, _Val2, false, _Val3, default(std._Nil));
		return _0;
	}
	
	internal unsafe static std.anv* sak(std.apn* _This, std.anv* _0)
	{
		*(int*)_0 = *(int*)_This;
		return _0;
	}
	
	internal unsafe static std.ald* saq(InsertOrderMap.aoe* _This, std.ald* _0)
	{
		*(int*)_0 = *(int*)_This;
		return _0;
	}
	
	/// <summary>
	/// Passes the lookup part at offset 0 to rca first and the list part at offset 8 to sec second.
	/// sbf follows the same order with rch.
	/// </summary>
	internal unsafe static void sat(InsertOrderMap.aoe* _This)
	{
		rca((std.alk*)_This);
		sec((std.apo*)((byte*)_This + 8));
	}
	
	/// <summary>
	/// The lookup goes to rcb, which writes its answer into _0; sbg does the same through rci.
	/// </summary>
	internal unsafe static std.ald* sau(InsertOrderMap.aoe* _This, std.ald* _0, std.eu* key)
	{
		rcb((std.alk*)_This, _0, key);
		return _0;
	}
	
	/// <summary>
	/// The list part of the map starts 8 bytes in; sbh returns the same offset.
	/// </summary>
	internal unsafe static std.apo* sav(InsertOrderMap.aoe* _This)
	{
		return (std.apo*)((byte*)_This + 8);
	}
	
	internal unsafe static std.ale* sbc(InsertOrderMap.aof* _This, std.ale* _0)
	{
		*(int*)_0 = *(int*)_This;
		return _0;
	}
	
	internal unsafe static void sbf(InsertOrderMap.aof* _This)
	{
		rch((std.all*)_This);
		sec((std.apo*)((byte*)_This + 8));
	}
	
	internal unsafe static std.ale* sbg(InsertOrderMap.aof* _This, std.ale* _0, std.eu* key)
	{
		rci((std.all*)_This, _0, key);
		return _0;
	}
	
	internal unsafe static std.apo* sbh(InsertOrderMap.aof* _This)
	{
		return (std.apo*)((byte*)_This + 8);
	}
	
	/// <summary>
	/// Dereferences the iterator's node and returns the value 16 bytes in, after the link words.
	/// sbo, sbp, sei, sej, shb, sgz and sfd use the same offset.
	/// </summary>
	internal unsafe static std.app* sbi(std.apj* _This)
	{
		return (std.app*)(*(byte**)_This + 16);
	}
	
	/// <summary>
	/// Advances the iterator in place through sgq; sek does the same.
	/// </summary>
	internal unsafe static std.apj* sbj(std.apj* _This)
	{
		sgq((std.aqq*)_This);
		return _This;
	}
	
	/// <summary>
	/// Two iterators differ exactly when their node addresses differ; sel, sbr and sfe test for
	/// equality the same way.
	/// </summary>
	[return:MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool sbk(std.anw* _This, std.anw* _Right)
	{
		return *(int*)_This != *(int*)_Right;
	}
	
	internal unsafe static std.aog* sbl(std.aog* _This)
	{
		*(int*)_This = 0;
		((uint*)_This)[1] = 0U;
		*(int*)_This = (int)slt((std.aqs*)_This);
		return _This;
	}

	internal unsafe static std.aog* sbl(std.aog* _This, std.aog* _Right)
	{
		std.apq* _This2 = (std.apq*)_This;
		std.apq* _Right2 = (std.apq*)_Right;
		sen(_This2, _Right2);
		return _This;
	}
	
	/// <summary>
	/// Returns the raw User pointer from word 0 without touching the control block; ses does the
	/// same.
	/// </summary>
	internal unsafe static hunt.user.User* sbn(std.alm* _This)
	{
		return *(hunt.user.User**)_This;
	}
	
	/// <summary>
	/// Clears both words before spt copies _Other, so spt starts from an empty pair. rsi and rpf
	/// follow the same order with son and soo.
	/// </summary>
	internal unsafe static std.alm* rpe(std.alm* _This, std.alm* _Other)
	{
		*(int*)_This = 0;
		((uint*)_This)[1] = 0U;
		spt((std.amk*)_This, (std.amk*)_Other);
		return _This;
	}
	
	/// <summary>
	/// Exchanges two pairs word for word: control blocks (word 1) first, then object pointers (word
	/// 0). Ownership changes hands without calling into the control blocks.
	/// </summary>
	internal unsafe static void sha(std.alm* _This, std.alm* _Other)
	{
		std._Ref_count_base* rep = ((std._Ref_count_base**)_This)[1];
		((std._Ref_count_base**)_This)[1] = ((std._Ref_count_base**)_Other)[1];
		((std._Ref_count_base**)_Other)[1] = rep;
		hunt.user.User* ptr = *(hunt.user.User**)_This;
		*(int*)_This = (int)(*(hunt.user.User**)_Other);
		*(int*)_Other = (int)ptr;
	}
	
	internal unsafe static std.aln* shb(std.ale* _This)
	{
		return (std.aln*)(*(byte**)_This + 16);
	}
	
	internal unsafe static std.ali* rsi(std.ali* _This, std.ali* _Other)
	{
		*(int*)_This = 0;
		((uint*)_This)[1] = 0U;
		son((std.ami*)_This, (std.ami*)_Other);
		return _This;
	}
	
	internal unsafe static std.alo* rpf(std.alo* _This, std.alo* _Other)
	{
		*(int*)_This = 0;
		((uint*)_This)[1] = 0U;
		soo((std.amm*)_This, (std.amm*)_Other);
		return _This;
	}
	
	/// <summary>
	/// Same exchange as sha, applied to group pairs.
	/// </summary>
	internal unsafe static void shc(std.alo* _This, std.alo* _Other)
	{
		std._Ref_count_base* rep = ((std._Ref_count_base**)_This)[1];
		((std._Ref_count_base**)_This)[1] = ((std._Ref_count_base**)_Other)[1];
		((std._Ref_count_base**)_Other)[1] = rep;
		hunt.user.Group* ptr = *(hunt.user.Group**)_This;
		*(int*)_This = (int)(*(hunt.user.Group**)_Other);
		*(int*)_Other = (int)ptr;
	}
	
	internal unsafe static std.alf* rgm(std.alp* _This, std.alf* _0)
	{
		*(int*)_0 = *(int*)_This;
		return _0;
	}
	
	internal unsafe static std.amw* sbo(std.alf* _This)
	{
		return (std.amw*)(*(byte**)_This + 16);
	}
	
	internal unsafe static std.eu* sbp(std.anv* _This)
	{
		return (std.eu*)(*(byte**)_This + 16);
	}
	
	internal unsafe static std.anv* sbq(std.anv* _This)
	{
		sew((std.anz*)_This);
		return _This;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool sbr(std.anv* _This, std.anv* _Right)
	{
		bool result = *(int*)_This == *(int*)_Right;
		return result;
	}
	
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool sbs(std.anv* _This, std.anv* _Right)
	{
		return *(int*)_This != *(int*)_Right;
	}
	
	/// <summary>
	/// This iterator keeps its position as an int in word 2; stepping adds 1. sbv and sey compare
	/// only that word.
	/// </summary>
	internal unsafe static std.aou* sbu(std.aou* _This)
	{
		((int*)_This)[2] = ((int*)_This)[2] + 1;
		return _This;
	}
	
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool sbv(std.aou* _This, std.aou* _Right)
	{
		return (((int*)_This)[2] != ((int*)_Right)[2]);
	}

	/// <summary>
	/// Frees the block whose address is stored in word 0; the similar single-line deleters below do
	/// the same for their types.
	/// </summary>
	internal unsafe static void sbx(std.apr* _This)
	{
		Module1.delete(*(void**)_This);
	}
	
	internal unsafe static void sby(std.aps* _This)
	{
		Module1.delete(*(void**)_This);
	}
	
	internal unsafe static void sbz(std.apt* _This)
	{
		Module1.delete(*(void**)_This);
	}
	
	/// <summary>
	/// Intentionally empty; nothing is released.
	/// </summary>
	internal unsafe static void sca(std.apu* _This)
	{
	}
	
	internal unsafe static void scd(std.apv* _This)
	{
		Module1.delete(*(void**)_This);
	}
	
	internal unsafe static void sce(std.apw* _This)
	{
		Module1.delete(*(void**)_This);
	}
	
	internal unsafe static void scf(std.apx* _This)
	{
		Module1.delete(*(void**)_This);
	}
	
	internal unsafe static void scg(std.apy* _This)
	{
		Module1.delete(*(void**)_This);
	}
	
	internal unsafe static void sch(std.apz* _This)
	{
		Module1.delete(*(void**)_This);
	}
	
	internal unsafe static std.api* sci(std.api* _This, std.aqa* _Parg, std.aqb* _Al)
	{
		*(int*)_This = 0;
		((uint*)_This)[1] = 0U;
		*(int*)_This = (int)sll((std.aqd*)_This);
		return _This;
	}
	
	/// <summary>
	/// Stores the node that sfj finds for _Keyval into the iterator _0.
	/// </summary>
	internal unsafe static std.apj* scj(std.api* _This, std.apj* _0, hunt.user.ListType* _Keyval)
	{
		*(int*)_0 = (int)sfj(_This, _Keyval);
		return _0;
	}
	
	internal unsafe static std.aqc** sck(std.api* _This)
	{
		return *(std.aqc***)_This;
	}
	
	/// <summary>
	/// The key is stored 16 bytes into a node; scv reads the same offset.
	/// </summary>
	internal unsafe static hunt.user.ListType* scm(std.api* _This, std.aqc* _Pnode)
	{
		return (hunt.user.ListType*)((byte*)_Pnode + 16);
	}
	/// <summary>
	/// Orders list types by their int values, so type 2 sorts before type 3.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool scn(std.aqa* _This, hunt.user.ListType* _Left, hunt.user.ListType* _Right)
	{
		return (int)(*_Left) < (int)(*_Right);
	}
	
	/// <summary>
	/// Returns _0 unchanged, ignoring _This; sco, scw, sdl, sdn, sfc, sgl, sgu and sgy all behave
	/// this way.
	/// </summary>
	internal unsafe static std.aqa* sco(std.apr* _This, std.aqa* _0)
	{
		return _0;
	}
	
	internal unsafe static std.aqb* scp(std.aqb* _This)
	{
		return _This;
	}
	
	internal unsafe static void scq(std.aqd* _This)
	{
		Module1.delete(*(void**)_This);
	}
	
	internal unsafe static std.apl* scr(std.apl* _This, std.aqa* _Parg, std.aqe* _Al)
	{
		*(int*)_This = 0;
		((uint*)_This)[1] = 0U;
		*(int*)_This = (int)slo((std.aqh*)_This);
		return _This;
	}
	
	internal unsafe static std.aqf* scs(std.apl* _This, std.aqf* _0)
	{
		*(int*)_0 = *(int*)_This;
		return _0;
	}
	
	internal unsafe static std.aqf* sct(std.apl* _This, std.aqf* _0, hunt.user.ListType* _Keyval)
	{
		*(int*)_0 = (int)sfr(_This, _Keyval);
		return _0;
	}
	
	internal unsafe static hunt.user.ListType* scv(std.apl* _This, std.aqg* _Pnode)
	{
		return (hunt.user.ListType*)((byte*)_Pnode + 16);
	}
	
	internal unsafe static std.aqa* scw(std.aps* _This, std.aqa* _0)
	{
		return _0;
	}
	
	internal unsafe static std.aqe* scx(std.aqe* _This)
	{
		return _This;
	}
	
	internal unsafe static void scy(std.aqh* _This)
	{
		Module1.delete(*(void**)_This);
	}
	
	internal unsafe static std.apn* scz(std.apn* _This, std.alw* _Parg, std.xj* _Al)
	{
		*(int*)_This = 0;
		((uint*)_This)[1] = 0U;
		*(int*)_This = (int)slr((std.aqk*)_This);
		return _This;
	}
	
	internal unsafe static std.apm* sda(std.apn* _This, std.apm* _0, std.eu* _Val)
	{
		std.apm* sohuArg0 = _0;
		sos(_This, sohuArg0, false, _Val, default(std._Nil));
		return _0;
	}
	
	/// <summary>
	/// Wraps the node address returned by sfx into the iterator _0.
	/// </summary>
	internal unsafe static std.anv* sdb(std.apn* _This, std.anv* _0, std.eu* _Keyval)
	{
		*(int*)_0 = (int)sfx(_This, _Keyval);
		return _0;
	}
	
	/// <summary>
	/// sfw writes its result straight into _0, which is then returned.
	/// </summary>
	internal unsafe static std.aqi* sdc(std.apn* _This, std.aqi* _0, std.eu* _Keyval)
	{
		sfw(_This, _0, _Keyval);
		return _0;
	}
	
	/// <summary>
	/// Frees a subtree. Byte 13 is nonzero on the sentinel, so the loop stops there. For each real
	/// node it recurses into the child at offset 8, steps to the child at offset 0, releases the
	/// value at offset 16 through kra, and deletes the node.
	/// </summary>
	internal unsafe static void sdd(std.apn* _This, std.aqj* _Rootnode)
	{
		std.aqj* pnode = _Rootnode;
		// An empty subtree, where the root is already the sentinel, frees nothing.
		if (*((sbyte*)_Rootnode + 13) == 0)
		{
			do
			{
				sdd(_This, ((std.aqj**)pnode)[2]);
				// The next node is read before the current node is deleted, so no freed memory is
				// read.
				pnode = *(std.aqj**)pnode;
				kra((std.eu*)((byte*)_Rootnode + 16), true, 0U);
				Module1.delete(_Rootnode);
				_Rootnode = pnode;
			}
			while (*((sbyte*)pnode + 13) == 0);
		}
	}
	
	/// <summary>
	/// The head pointer sits in word 0. sdg and sdh return the addresses of the head's link words
	/// at offsets 8 and 4.
	/// </summary>
	internal unsafe static std.aqj** sde(std.apn* _This)
	{
		return *(std.aqj***)_This;
	}
	
	internal unsafe static std.aqj** sdg(std.apn* _This)
	{
		return (std.aqj**)(*(byte**)_This + 8);
	}
	
	internal unsafe static std.aqj** sdh(std.apn* _This)
	{
		return (std.aqj**)(*(byte**)_This + 4);
	}
	
	internal unsafe static std.eu* sdk(std.apn* _This, std.aqj* _Pnode)
	{
		return (std.eu*)((byte*)_Pnode + 16);
	}
	
	internal unsafe static std.alw* sdl(std.apt* _This, std.alw* _0)
	{
		return _0;
	}
	
	internal unsafe static void sdm(std.aqk* _This)
	{
		Module1.delete(*(void**)_This);
	}
	
	internal unsafe static std.aql* sdn(std.aqk* _This, std.aql* _0)
	{
		return _0;
	}
	
	/// <summary>
	/// _Count is ignored; the whole block is released with a single delete. sgc and sgm behave the
	/// same way.
	/// </summary>
	internal unsafe static void sdo(std.aql* _This, std.aqj* _Ptr, uint _Count)
	{
		Module1.delete((void*)_Ptr);
	}
	
	/// <summary>
	/// Node layout: link words at offsets 0, 4 and 8, flag bytes at 12 and 13, value at 16. sdp and
	/// sdq return the flag bytes, and sdr, sds, sdt and sdu return the rest.
	/// </summary>
	internal unsafe static sbyte* sdp(std.aqj* _Pnode)
	{
		return (sbyte*)_Pnode + 12;
	}
	
	internal unsafe static sbyte* sdq(std.aqj* _Pnode)
	{
		return (sbyte*)_Pnode + 13;
	}
	
	internal unsafe static std.aqj** sdr(std.aqj* _Pnode)
	{
		return (std.aqj**)_Pnode;
	}
	
	internal unsafe static std.aqj** sds(std.aqj* _Pnode)
	{
		return (std.aqj**)((byte*)_Pnode + 4);
	}
	
	internal unsafe static std.aqj** sdt(std.aqj* _Pnode)
	{
		return (std.aqj**)((byte*)_Pnode + 8);
	}
	
	internal unsafe static std.eu* sdu(std.aqj* _Pnode)
	{
		return (std.eu*)((byte*)_Pnode + 16);
	}
	
	/// <summary>
	/// The element count is word 4, at offset 16; sgf reads the same word to test for empty.
	/// </summary>
	internal unsafe static uint sdy(std.apo* _This)
	{
		return ((uint*)_This)[4];
	}
	
	internal unsafe static void seb(std.apo* _This)
	{
		sec(_This);
	}
	
	/// <summary>
	/// Masks _Off with word 2 minus 1. Example: word 2 = 8 gives mask 7, so _Off 13 maps to 5. This
	/// acts as a modulo only when word 2 is a power of two.
	/// </summary>
	internal unsafe static uint sef(std.aqo* _This, uint _Off)
	{
		return (uint)(((int*)_This)[2] - 1) & _Off;
	}
	
	/// <summary>
	/// Stores only the node; _Plist is not recorded. sgp, sev and shd follow the same rule.
	/// </summary>
	internal unsafe static std.apj* seh(std.apj* _This, std.aqc* _Pnode, std.aqp* _Plist)
	{
		*(std.aqc**)_This = _Pnode;
		return _This;
	}
	
	internal unsafe static std.app* sei(std.apj* _This)
	{
		return (std.app*)(*(byte**)_This + 16);
	}
	
	internal unsafe static std.app* sej(std.anw* _This)
	{
		return (std.app*)(*(byte**)_This + 16);
	}
	
	internal unsafe static std.anw* sek(std.anw* _This)
	{
		sgq((std.aqq*)_This);
		return _This;
	}
	
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool sel(std.anw* _This, std.anw* _Right)
	{
		return *(int*)_This == *(int*)_Right;
	}
	
	internal unsafe static std.aqc* sem(std.aqq* _This)
	{
		return *(std.aqc**)_This;
	}
	
	internal unsafe static std.apq* sen(std.apq* _This, std.alw* _Parg, std.aqr* _Al)
	{
		*(int*)_This = 0;
		((uint*)_This)[1] = 0U;
		*(int*)_This = (int)slt((std.aqs*)_This);
		return _This;
	}
	
	internal unsafe static std.aqr* sep(std.aqr* _This)
	{
		return _This;
	}
	
	internal unsafe static void seq(std.aqs* _This)
	{
		Module1.delete(*(void**)_This);
	}
	
	internal unsafe static hunt.user.User* ses(std.amk* _This)
	{
		return *(hunt.user.User**)_This;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool sey(std.aou* _This, std.aou* _Right)
	{
		return !(((int*)_This)[2] != ((int*)_Right)[2]);
	}

	internal unsafe static std.anv* sev(std.anv* _This, std.aqj* _Pnode, std.aqm* _Plist)
	{
		*(std.aqj**)_This = _Pnode;
		return _This;
	}
	
	internal unsafe static std.aqj* sex(std.anz* _This)
	{
		return *(std.aqj**)_This;
	}
	/// <summary>
	/// True when _Ptr lies in the half-open range from word 0 to word 1, compared as unsigned
	/// addresses. Example: bounds 1000 and 1064 accept 1000 but reject 1064.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool sez(std.apk* _This, hunt.user.DomainRange* _Ptr)
	{
		return !((uint)_Ptr >= ((uint*)_This)[1]) && !(((uint*)_This)[0] > (uint)_Ptr);
	}
	
	/// <summary>
	/// Intentionally does nothing with the two ranges.
	/// </summary>
	internal unsafe static void sfb(std.apk* _This, hunt.user.DomainRange* A_0, hunt.user.DomainRange* A_1)
	{
	}
	
	internal unsafe static std.aqw* sfc(std.aqv* _This, std.aqw* _0)
	{
		return _0;
	}
	
	internal unsafe static std.aqz* sfd(std.aqf* _This)
	{
		return (std.aqz*)(*(byte**)_This + 16);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool sfe(std.anx* _This, std.anx* _Right)
	{
		return *(int*)_This == *(int*)_Right;
	}
	
	internal unsafe static std.aqg* sff(std.ara* _This)
	{
		return *(std.aqg**)_This;
	}
	
	internal unsafe static void sfh(std.aqo* _This)
	{
		yxe((std._Container_base12*)_This);
	}
	
	/// <summary>
	/// The value begins with its key, so the same address is returned as a ListType pointer; sfs
	/// does the same.
	/// </summary>
	internal unsafe static hunt.user.ListType* sfk(std.api* _This, std.app* _Val)
	{
		return (hunt.user.ListType*)_Val;
	}
	
	internal unsafe static std.apr* sfl(std.apr* _This, std.aqa* _0, std.aqb* _Al)
	{
		*(int*)_This = 0;
		((uint*)_This)[1] = 0U;
		*(int*)_This = (int)sll((std.aqd*)_This);
		return _This;
	}
	
	internal unsafe static void sfm(std.aqd* _This, std.aqc* _Pnode)
	{
		Module1.delete((void*)_Pnode);
	}
	
	internal unsafe static std.aqc** sfn(std.aqc* _Pnode)
	{
		return (std.aqc**)_Pnode;
	}
	
	internal unsafe static std.app* sfo(std.aqc* _Pnode)
	{
		return (std.app*)((byte*)_Pnode + 16);
	}
	
	internal unsafe static hunt.user.ListType* sfs(std.apl* _This, std.aqz* _Val)
	{
		return (hunt.user.ListType*)_Val;
	}
	
	internal unsafe static std.aps* sft(std.aps* _This, std.aqa* _0, std.aqe* _Al)
	{
		*(int*)_This = 0;
		((uint*)_This)[1] = 0U;
		*(int*)_This = (int)slo((std.aqh*)_This);
		return _This;
	}
	
	internal unsafe static void sfu(std.aqh* _This, std.aqg* _Pnode)
	{
		Module1.delete((void*)_Pnode);
	}
	
	internal unsafe static std.aqz* sfv(std.aqg* _Pnode)
	{
		return (std.aqz*)((byte*)_Pnode + 16);
	}
	
	/// <summary>
	/// Returns _Val as the key without copying it.
	/// </summary>
	internal unsafe static std.eu* sfy(std.apn* _This, std.eu* _Val)
	{
		return _Val;
	}
	
	internal unsafe static std.apt* sfz(std.apt* _This, std.alw* _0, std.xj* _Al)
	{
		*(int*)_This = 0;
		((uint*)_This)[1] = 0U;
		*(int*)_This = (int)slr((std.aqk*)_This);
		return _This;
	}
	
	internal unsafe static void sga(std.aqk* _This, std.aqj* _Pnode)
	{
		Module1.delete((void*)_Pnode);
	}
	
	internal unsafe static std.aql* sgb(std.aql* _This)
	{
		return _This;
	}
	
	internal unsafe static void sgc(std.arc* _This, std.aqj* _Ptr, uint _0)
	{
		Module1.delete((void*)_Ptr);
	}
	
	/// <summary>
	/// sip fills _0; sgo does the same through siu.
	/// </summary>
	internal unsafe static std.ard* sgd(std.alk* _This, std.ard* _0, std.eu* _Keyval)
	{
		sip(_This, _0, _Keyval);
		return _0;
	}
	
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool sgf(std.apo* _This)
	{
		return ((uint*)_This)[4] == 0U;
	}
	
	/// <summary>
	/// Releases the container base through yxf, frees the storage in word 0, then zeroes that word
	/// so the object no longer holds the freed address.
	/// </summary>
	internal unsafe static void sgk(std.aqn* _This)
	{
		yxf((std._Container_base12*)_This);
		Module1.delete(*(void**)_This);
		*(int*)_This = 0;
	}
	
	internal unsafe static std.xm* sgl(std.aqn* _This, std.xm* _0)
	{
		return _0;
	}

	internal unsafe static void sgm(std.are* _This, std.eu** _Ptr, uint _Count)
	{
		Module1.delete((void*)_Ptr);
	}
	
	internal unsafe static std.arf* sgo(std.all* _This, std.arf* _0, std.eu* _Keyval)
	{
		siu(_This, _0, _Keyval);
		return _0;
	}
	
	internal unsafe static std.anw* sgp(std.anw* _This, std.aqc* _Pnode, std.aqp* _Plist)
	{
		*(std.aqc**)_This = _Pnode;
		return _This;
	}

	/// <summary>
	/// Swaps the container bases through yxc first, then exchanges the head pointers and the size
	/// words; _Tag is unused.
	/// </summary>
	internal unsafe static void sgr(std.apq* _This, std.apq* _Right, std.no _Tag)
	{
		yxc((std._Container_base0*)_This, (std._Container_base0*)_Right);
		std.arh* head = *(std.arh**)_This;
		*(std.arh**)_This = *(std.arh**)_Right;
		*(std.arh**)_Right = head;
		uint size = ((uint*)_This)[1];
		((uint*)_This)[1] = ((uint*)_Right)[1];
		((uint*)_Right)[1] = size;
	}
	
	internal unsafe static std.arg* sgt(std.apq* _This, std.arg* _0)
	{
		*(int*)_0 = *(int*)_This;
		return _0;
	}
	
	internal unsafe static std.alw* sgu(std.apq* _This, std.alw* _0)
	{
		return _0;
	}
	
	internal unsafe static std.apv* sgw(std.apv* _This, std.alw* _0, std.aqr* _Al)
	{
		*(int*)_This = 0;
		((uint*)_This)[1] = 0U;
		*(int*)_This = (int)slt((std.aqs*)_This);
		return _This;
	}
	
	internal unsafe static void sgx(std.aqs* _This, std.arh* _Pnode)
	{
		Module1.delete((void*)_Pnode);
	}
	
	internal unsafe static std.ari* sgy(std.aqs* _This, std.ari* _0)
	{
		return _0;
	}
	
	internal unsafe static std.amc* sgz(std.ald* _This)
	{
		return (std.amc*)(*(byte**)_This + 16);
	}
	
	internal unsafe static std.anz* shd(std.anz* _This, std.aqj* _Pnode, std.aqm* _Plist)
	{
		*(std.aqj**)_This = _Pnode;
		return _This;
	}
	
	/// <summary>
	/// Intentionally empty.
	/// </summary>
	internal unsafe static void she(std.aou* A_0, std.aou* A_1)
	{
	}
}
