// Stands in for the MSVC runtime (operator new / delete, memmove) and the Win32 critical sections,
// condition variables and Sleep that the native layer (Module1) calls. The decompiled code keeps pointers in 32-bit slots, so
// the memory handed out by @new lies below 2 GB: arenas mapped low with mmap (Linux, x86-64 and arm64),
// cut with a bump pointer, freed blocks kept in lists by size.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;

internal partial class Module1
{
    private const int PROT_READ_WRITE = 3;
    private const int MAP_PRIVATE_ANONYMOUS = 0x22;
    private const int MAP_32BIT = 0x40;
    private const int MAP_FIXED_NOREPLACE = 0x100000;
    private const ulong LowLimit = 0x80000000UL;
    private const uint ArenaSize = 0x4000000;

    private static readonly object m_heapLock = new object();
    private static readonly Dictionary<uint, Stack<IntPtr>> m_freeBlocks = new Dictionary<uint, Stack<IntPtr>>();
    private static ulong m_arenaNext;
    private static ulong m_arenaEnd;
    private static ulong m_arenaHint = 0x10000000UL;
    private static readonly ConcurrentDictionary<IntPtr, object> m_criticalSections = new ConcurrentDictionary<IntPtr, object>();
    private static readonly ConcurrentDictionary<IntPtr, object> m_conditionVariables = new ConcurrentDictionary<IntPtr, object>();

    [DllImport("libc", EntryPoint = "mmap")]
    private static extern IntPtr libc_mmap(IntPtr addr, UIntPtr length, int prot, int flags, int fd, IntPtr offset);

    [DllImport("libc", EntryPoint = "munmap")]
    private static extern int libc_munmap(IntPtr addr, UIntPtr length);

    private static void MapArena(uint size)
    {
        bool x64 = RuntimeInformation.ProcessArchitecture == Architecture.X64;
        while (m_arenaHint + size <= LowLimit)
        {
            IntPtr p = x64
                ? libc_mmap(IntPtr.Zero, (UIntPtr)size, PROT_READ_WRITE, MAP_PRIVATE_ANONYMOUS | MAP_32BIT, -1, IntPtr.Zero)
                : libc_mmap((IntPtr)(long)m_arenaHint, (UIntPtr)size, PROT_READ_WRITE, MAP_PRIVATE_ANONYMOUS | MAP_FIXED_NOREPLACE, -1, IntPtr.Zero);
            ulong a = (ulong)(long)p;
            if (p != (IntPtr)(-1) && a + size <= LowLimit)
            {
                m_arenaNext = a;
                m_arenaEnd = a + size;
                return;
            }
            if (p != (IntPtr)(-1))
            {
                libc_munmap(p, (UIntPtr)size);
            }
            if (x64)
            {
                break;
            }
            m_arenaHint += size;
        }
        throw new OutOfMemoryException("no memory left below 2 GB");
    }

    internal unsafe static void* @new(uint _Size)
    {
        uint size = ((_Size + 15u) & ~15u) + 16u;
        lock (m_heapLock)
        {
            Stack<IntPtr> blocks;
            byte* block;
            if (m_freeBlocks.TryGetValue(size, out blocks) && blocks.Count > 0)
            {
                block = (byte*)blocks.Pop();
            }
            else
            {
                if (m_arenaEnd - m_arenaNext < size)
                {
                    MapArena((size + ArenaSize - 1u) & ~(ArenaSize - 1u));
                }
                block = (byte*)(long)m_arenaNext;
                m_arenaNext += size;
            }
            *(uint*)block = size;
            return block + 16;
        }
    }

    internal unsafe static void delete(void* _Ptr)
    {
        if (_Ptr == null)
        {
            return;
        }
        byte* block = (byte*)_Ptr - 16;
        uint size = *(uint*)block;
        lock (m_heapLock)
        {
            Stack<IntPtr> blocks;
            if (!m_freeBlocks.TryGetValue(size, out blocks))
            {
                blocks = new Stack<IntPtr>();
                m_freeBlocks.Add(size, blocks);
            }
            blocks.Push((IntPtr)block);
        }
    }

    internal unsafe static void delete(int _Ptr)
    {
        delete((void*)_Ptr);
    }

    internal unsafe static void delete(void* _Ptr, void* __unnamed001)
    {
    }

    internal unsafe static void* memmove(void* _Dst, void* _Src, uint _Size)
    {
        byte* d = (byte*)_Dst;
        byte* s = (byte*)_Src;
        if (d < s)
        {
            for (uint i = 0; i < _Size; i++)
            {
                d[i] = s[i];
            }
        }
        else
        {
            for (uint i = _Size; i > 0; i--)
            {
                d[i - 1] = s[i - 1];
            }
        }
        return _Dst;
    }

    internal unsafe static void EnterCriticalSection(_RTL_CRITICAL_SECTION* section)
    {
        Monitor.Enter(m_criticalSections.GetOrAdd((IntPtr)section, _ => new object()));
    }

    internal unsafe static void LeaveCriticalSection(_RTL_CRITICAL_SECTION* section)
    {
        Monitor.Exit(m_criticalSections[(IntPtr)section]);
    }

    internal unsafe static void eeInitializeCriticalSection(std.sr* section)
    {
        m_criticalSections.GetOrAdd((IntPtr)section, _ => new object());
    }

    // a condition variable: a managed monitor per address; the sleeper takes it before it leaves the
    // critical section, so a wake after the leave is not lost
    internal unsafe static bool SleepConditionVariableCS(_RTL_CONDITION_VARIABLE* ConditionVariable, _RTL_CRITICAL_SECTION* CriticalSection, uint dwMilliseconds)
    {
        object cv = m_conditionVariables.GetOrAdd((IntPtr)ConditionVariable, _ => new object());
        bool bWoken;
        lock (cv)
        {
            LeaveCriticalSection(CriticalSection);
            bWoken = Monitor.Wait(cv, (dwMilliseconds == uint.MaxValue) ? Timeout.Infinite : (int)dwMilliseconds);
        }
        EnterCriticalSection(CriticalSection);
        return bWoken;
    }

    internal unsafe static void WakeAllConditionVariable(_RTL_CONDITION_VARIABLE* ConditionVariable)
    {
        object cv = m_conditionVariables.GetOrAdd((IntPtr)ConditionVariable, _ => new object());
        lock (cv)
        {
            Monitor.PulseAll(cv);
        }
    }

    internal static void Sleep(uint dwMilliseconds)
    {
        Thread.Sleep((int)dwMilliseconds);
    }
}
