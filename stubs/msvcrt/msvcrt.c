/*
 * Stand-in for the MSVC C runtime that IpPbxBLOB's native part (NativeBlob) was statically
 * linked with; Linux has no such runtime. It exports only what the module calls on its job
 * paths: new and delete.
 *
 * The module keeps pointers in 32-bit ints, so every block handed out lies below 2 GiB:
 * the blocks come from one arena mapped at a low address (the next hint is tried where one
 * is taken). Each block has a size header; freed blocks go to a free list and are handed out
 * again, first fit.
 */
#define _GNU_SOURCE
#include <pthread.h>
#include <stddef.h>
#include <stdint.h>
#include <sys/mman.h>

#ifndef MAP_FIXED_NOREPLACE
#define MAP_FIXED_NOREPLACE 0x100000
#endif

#define ARENA_SIZE ((size_t)64 << 20)
#define FIRST_HINT ((uintptr_t)0x10000000)
#define ADDRESS_LIMIT ((uintptr_t)0x80000000)
#define ALIGNMENT 8

typedef struct block {
    uint32_t size;          /* bytes that follow the header */
    uint32_t next_free;     /* address of the next free block, while this one is free */
} block;

static pthread_mutex_t arena_lock = PTHREAD_MUTEX_INITIALIZER;
static uint8_t *arena;
static size_t arena_used;
static block *free_list;

static int map_arena(void)
{
    for (uintptr_t hint = FIRST_HINT; hint + ARENA_SIZE <= ADDRESS_LIMIT; hint += ARENA_SIZE) {
        void *p = mmap((void *)hint, ARENA_SIZE, PROT_READ | PROT_WRITE,
                       MAP_PRIVATE | MAP_ANONYMOUS | MAP_FIXED_NOREPLACE, -1, 0);
        if (p == MAP_FAILED)
            continue;
        if (p != (void *)hint) {    /* a kernel that ignores the flag placed it elsewhere */
            munmap(p, ARENA_SIZE);
            continue;
        }
        arena = p;
        return 1;
    }
    return 0;
}

void *new(unsigned int size)
{
    uint32_t wanted = (size + ALIGNMENT - 1) & ~(uint32_t)(ALIGNMENT - 1);
    block *found = NULL;

    pthread_mutex_lock(&arena_lock);
    for (block *b = free_list, *prev = NULL; b != NULL; prev = b, b = (block *)(uintptr_t)b->next_free) {
        if (b->size >= wanted) {
            if (prev != NULL)
                prev->next_free = b->next_free;
            else
                free_list = (block *)(uintptr_t)b->next_free;
            found = b;
            break;
        }
    }
    if (found == NULL && (arena != NULL || map_arena())
        && ARENA_SIZE - arena_used >= sizeof(block) + wanted) {
        found = (block *)(arena + arena_used);
        found->size = wanted;
        arena_used += sizeof(block) + wanted;
    }
    pthread_mutex_unlock(&arena_lock);
    return found != NULL ? found + 1 : NULL;
}

void delete(void *p)
{
    if (p == NULL)
        return;
    block *b = (block *)p - 1;
    pthread_mutex_lock(&arena_lock);
    b->next_free = (uint32_t)(uintptr_t)free_list;
    free_list = b;
    pthread_mutex_unlock(&arena_lock);
}
