/*
 * Stand-in for the three Windows kernel32.dll functions that MemoryUtils calls
 * (GlobalMemoryStatus, GetSystemInfo, VirtualQuery), for Mono on Linux.
 * Built into libkernel32.so; PhotomatixMisc.dll.config maps kernel32.dll to it.
 * The structures are laid out as MemoryUtils.cs declares them, which is Windows' own layout.
 */
#include <stdint.h>
#include <stdio.h>
#include <string.h>
#include <unistd.h>
#include <sys/sysinfo.h>

#define MEM_COMMIT 0x1000
#define MEM_FREE 0x10000
#define MEM_IMAGE 0x1000000
#define MEM_MAPPED 0x40000
#define MEM_PRIVATE 0x20000
#define PAGE_NOACCESS 0x01
#define PAGE_READONLY 0x02
#define PAGE_READWRITE 0x04
#define PAGE_EXECUTE 0x10
#define PAGE_EXECUTE_READ 0x20
#define PAGE_EXECUTE_READWRITE 0x40

typedef struct {
    uint32_t dwLength, dwMemoryLoad;
    uintptr_t dwTotalPhys, dwAvailPhys, dwTotalPageFile, dwAvailPageFile, dwTotalVirtual, dwAvailVirtual;
} MEMORYSTATUS;

typedef struct {
    uint32_t dwOemId, dwPageSize;
    uintptr_t lpMinimumApplicationAddress, lpMaximumApplicationAddress, dwActiveProcessorMask;
    uint32_t dwNumberOfProcessors, dwProcessorType, dwAllocationGranularity;
    uint16_t wProcessorLevel, wProcessorRevision;
} SYSTEM_INFO;

typedef struct {
    uintptr_t BaseAddress, AllocationBase;
    uint32_t AllocationProtect;
    uintptr_t RegionSize;
    uint32_t State, Protect, Type;
} MEMORY_BASIC_INFORMATION;

/* The size of the user address space: the stack sits at its top, so its end rounded up to a power of two. */
static uint64_t user_address_space(void)
{
    unsigned long start, end;
    uint64_t size = 1;
    char line[512];
    FILE *maps = fopen("/proc/self/maps", "r");

    while (maps && fgets(line, sizeof line, maps))
        if (strstr(line, "[stack]") && sscanf(line, "%lx-%lx", &start, &end) == 2)
            while (size < end)
                size <<= 1;
    if (maps)
        fclose(maps);
    return size;
}

int GlobalMemoryStatus(MEMORYSTATUS *status)
{
    struct sysinfo info;
    uint64_t unit, total, avail, used = 0, space = user_address_space();
    unsigned long start, end;
    char line[512];
    FILE *maps;

    if (sysinfo(&info) != 0)
        return 0;
    unit = info.mem_unit;
    total = info.totalram * unit;
    avail = info.freeram * unit + info.bufferram * unit;
    maps = fopen("/proc/self/maps", "r");
    while (maps && fgets(line, sizeof line, maps))
        if (sscanf(line, "%lx-%lx", &start, &end) == 2 && end <= space)
            used += end - start;
    if (maps)
        fclose(maps);
    status->dwLength = sizeof *status;
    status->dwMemoryLoad = total ? (uint32_t)(100 * (total - avail) / total) : 0;
    status->dwTotalPhys = total;
    status->dwAvailPhys = avail;
    status->dwTotalPageFile = total + info.totalswap * unit;
    status->dwAvailPageFile = avail + info.freeswap * unit;
    status->dwTotalVirtual = space;
    status->dwAvailVirtual = space - used;
    return 1;
}

void GetSystemInfo(SYSTEM_INFO *info)
{
    long page = sysconf(_SC_PAGESIZE);
    long processors = sysconf(_SC_NPROCESSORS_ONLN);

    memset(info, 0, sizeof *info);
    info->dwPageSize = (uint32_t)page;
    info->lpMinimumApplicationAddress = (uintptr_t)page;
    info->lpMaximumApplicationAddress = user_address_space() - page - 1;
    info->dwNumberOfProcessors = (uint32_t)processors;
    info->dwActiveProcessorMask = processors >= 64 ? UINTPTR_MAX : ((uintptr_t)1 << processors) - 1;
    info->dwAllocationGranularity = (uint32_t)page;
}

static uint32_t protection(const char *perms)
{
    int r = perms[0] == 'r', w = perms[1] == 'w', x = perms[2] == 'x';
    if (x)
        return w ? PAGE_EXECUTE_READWRITE : r ? PAGE_EXECUTE_READ : PAGE_EXECUTE;
    if (w)
        return PAGE_READWRITE;
    return r ? PAGE_READONLY : PAGE_NOACCESS;
}

int VirtualQuery(uintptr_t address, MEMORY_BASIC_INFORMATION *mbi, int length)
{
    uintptr_t base = address & ~(uintptr_t)(sysconf(_SC_PAGESIZE) - 1);
    unsigned long start, end, inode;
    char line[512], perms[8];
    int found = 0;
    FILE *maps = fopen("/proc/self/maps", "r");

    if (!maps)
        return 0;
    memset(mbi, 0, sizeof *mbi);
    while (fgets(line, sizeof line, maps))
    {
        if (sscanf(line, "%lx-%lx %7s %*s %*s %lu", &start, &end, perms, &inode) != 4 || end <= base)
            continue;
        mbi->BaseAddress = base;
        if (start > base)
        {
            /* the free gap up to this mapping */
            mbi->RegionSize = start - base;
            mbi->State = MEM_FREE;
            mbi->Protect = PAGE_NOACCESS;
        }
        else
        {
            mbi->AllocationBase = start;
            mbi->RegionSize = end - base;
            mbi->State = MEM_COMMIT;
            mbi->AllocationProtect = mbi->Protect = protection(perms);
            mbi->Type = perms[3] == 's' ? MEM_MAPPED : inode != 0 ? MEM_IMAGE : MEM_PRIVATE;
        }
        found = sizeof *mbi;
        break;
    }
    fclose(maps);
    return found;
}
