/*
 * Stand-in for AsterixDLL, the native ASTERIX decoder that the SWIG wrappers of 020_BradeZo call
 * through AsterixPINVOKE (the decoder itself cannot be had). It exports the CSharp_* entry points
 * that the plug-in's analyzer reaches and decodes for real after the public EUROCONTROL ASTERIX
 * specifications: the data block (CAT, LEN), the records (FSPEC) and the items of the User
 * Application Profiles of CAT010 (edition 1.1) and CAT034 (edition 1.27).
 *
 * The content of a Special Purpose field (I010/SP, I034/SP) is left to the user by the
 * specification; this stand-in reads it as: LEN (1 octet, counting itself), a version octet,
 * a sub-field FSPEC (octets with FX) and then the fixed-length sub-items in FSPEC order:
 *   CAT034: OSPOS 8 (latitude, longitude, 32-bit two's complement, LSB 180/2^31 deg),
 *           OSSOG 2 (LSB 2^-14 NM/s), OSCOG 2, OSTH 2 (LSB 360/2^16 deg),
 *           OSATT 4 (roll, pitch, 16-bit two's complement, LSB 360/2^16 deg),
 *           OSROT 2 (16-bit two's complement, LSB 1/256 deg/s);
 *   CAT010: PlotExt 12, Kine 52, Ident 12, TrackQ 2 (the later sub-items are not located).
 */
#include <stdlib.h>
#include <string.h>

/* Base of every item: the bytes it was decoded from. */
typedef struct Item { const unsigned char *bytes; int length; } Item;

/* Special Purpose field with its located sub-items. */
typedef struct SpItem { Item base; unsigned char version; Item *sub[7]; } SpItem;

#define MAX_FRN 28
typedef struct Record { const unsigned char *bytes; int length; int category; Item *items[MAX_FRN + 1]; } Record;

typedef struct Block {
  const unsigned char *start; int available; int length; int category;
  int nbRecords; Record **records;
} Block;

enum { SPARE, FIXED, EXTENDED, REPETITIVE, EXPLICIT, COMPOUND };
typedef struct Format { int kind; int size; const int *sub; } Format;

/* Compound items I034/050 and I034/060: sizes of the subfields COM, spare, spare, PSR, SSR, MDS, spare. */
static const int sub034_050[7] = { 1, 0, 0, 1, 1, 2, 0 };
static const int sub034_060[7] = { 1, 0, 0, 1, 1, 1, 0 };

/* UAPs, indexed by FRN. */
static const Format uap010[MAX_FRN + 1] = {
  { SPARE },
  { FIXED, 2 }, { FIXED, 1 }, { EXTENDED }, { FIXED, 3 }, { FIXED, 8 }, { FIXED, 4 }, { FIXED, 4 },
  { FIXED, 4 }, { FIXED, 4 }, { FIXED, 2 }, { EXTENDED }, { FIXED, 2 }, { FIXED, 3 }, { FIXED, 7 },
  { REPETITIVE, 8 }, { FIXED, 1 }, { FIXED, 2 }, { FIXED, 2 }, { EXTENDED }, { FIXED, 1 }, { FIXED, 1 },
  { FIXED, 4 }, { REPETITIVE, 2 }, { FIXED, 1 }, { FIXED, 2 }, { SPARE }, { EXPLICIT }, { EXPLICIT },
};
static const Format uap034[MAX_FRN + 1] = {
  { SPARE },
  { FIXED, 2 }, { FIXED, 1 }, { FIXED, 3 }, { FIXED, 1 }, { FIXED, 2 }, { COMPOUND, 0, sub034_050 },
  { COMPOUND, 0, sub034_060 }, { REPETITIVE, 2 }, { FIXED, 8 }, { FIXED, 1 }, { FIXED, 8 }, { FIXED, 2 },
  { EXPLICIT }, { EXPLICIT },
};
#define SP010 27
#define SP034 14
static const int spSub010[7] = { 12, 52, 12, 2, 0, 0, 0 };
static const int spSub034[7] = { 8, 2, 2, 2, 4, 2, 0 };

static int u16(const unsigned char *p) { return (p[0] << 8) | p[1]; }
static int s32(const unsigned char *p) { return (int)(((unsigned)p[0] << 24) | ((unsigned)p[1] << 16) | ((unsigned)p[2] << 8) | p[3]); }

/* Length of the octets up to and including the first one whose FX bit (bit 1) is clear, or -1. */
static int fxLength(const unsigned char *p, int max) {
  int n = 0;
  while (n < max)
    if (!(p[n++] & 1)) return n;
  return -1;
}

/* Length of one item of the given format at p, or -1 when it does not fit in max octets. */
static int itemLength(const Format *f, const unsigned char *p, int max) {
  int n, i, octets;
  if (max < 1) return -1;
  switch (f->kind) {
  case FIXED: return f->size <= max ? f->size : -1;
  case EXTENDED: return fxLength(p, max);
  case REPETITIVE: n = 1 + p[0] * f->size; return n <= max ? n : -1;
  case EXPLICIT: return p[0] >= 1 && p[0] <= max ? p[0] : -1;
  case COMPOUND:
    octets = fxLength(p, max);
    if (octets != 1) return -1;   /* only the first primary octet has subfields defined */
    for (n = 1, i = 0; i < 7; ++i)
      if (p[0] & (0x80 >> i)) {
        if (!f->sub[i]) return -1;
        n += f->sub[i];
      }
    return n <= max ? n : -1;
  }
  return -1;
}

static Item *newItem(const unsigned char *p, int length, size_t size) {
  Item *item = calloc(1, size);
  item->bytes = p;
  item->length = length;
  return item;
}

/* Locates the sub-items of a Special Purpose field after LEN, version and sub-field FSPEC. */
static void decodeSp(SpItem *sp, const int *subLength) {
  const unsigned char *p = sp->base.bytes;
  int end = sp->base.length, fspec, pos, i;
  if (end < 3) return;
  sp->version = p[1];
  fspec = fxLength(p + 2, end - 2);
  if (fspec < 1) return;
  pos = 2 + fspec;
  for (i = 0; i < 7; ++i) {
    if (!(p[2] & (0x80 >> i))) continue;
    if (!subLength[i] || pos + subLength[i] > end) return;
    sp->sub[i] = newItem(p + pos, subLength[i], sizeof(Item));
    pos += subLength[i];
  }
}

static void freeRecord(Record *record) {
  int i, j;
  for (i = 0; i <= MAX_FRN; ++i) {
    if (!record->items[i]) continue;
    if ((record->category == 10 && i == SP010) || (record->category == 34 && i == SP034))
      for (j = 0; j < 7; ++j) free(((SpItem *)record->items[i])->sub[j]);
    free(record->items[i]);
  }
  free(record);
}

/* Decodes one record at p (at most max octets); returns it, or NULL when it is malformed. */
static Record *decodeRecord(int category, const unsigned char *p, int max) {
  const Format *uap = category == 10 ? uap010 : uap034;
  int spFrn = category == 10 ? SP010 : SP034;
  int fspec = fxLength(p, max), pos, frn, length;
  Record *record;
  if (fspec < 1 || fspec * 7 > MAX_FRN) return NULL;
  record = calloc(1, sizeof(Record));
  record->bytes = p;
  record->category = category;
  pos = fspec;
  for (frn = 1; frn <= fspec * 7; ++frn) {
    if (!(p[(frn - 1) / 7] & (0x80 >> ((frn - 1) % 7)))) continue;
    length = uap[frn].kind == SPARE ? -1 : itemLength(&uap[frn], p + pos, max - pos);
    if (length < 0) { freeRecord(record); return NULL; }
    if (frn == spFrn) {
      record->items[frn] = newItem(p + pos, length, sizeof(SpItem));
      decodeSp((SpItem *)record->items[frn], category == 10 ? spSub010 : spSub034);
    } else
      record->items[frn] = newItem(p + pos, length, sizeof(Item));
    pos += length;
  }
  record->length = pos;
  return record;
}

static void clearRecords(Block *block) {
  int i;
  for (i = 0; i < block->nbRecords; ++i) freeRecord(block->records[i]);
  free(block->records);
  block->records = NULL;
  block->nbRecords = 0;
}

/* ---- ASTERIXBlock ---- */

int CSharp_ASTERIXBlock_decodeASTERIXBlockLength(const unsigned char *start) { return u16(start + 1); }

/* blockLength is the number of octets available at start; LEN is read when the header is there. */
void *CSharp_new_ASTERIXBlock(const unsigned char *start, int blockLength) {
  Block *block = calloc(1, sizeof(Block));
  block->start = start;
  block->available = blockLength;
  block->length = blockLength >= 3 ? CSharp_ASTERIXBlock_decodeASTERIXBlockLength(start) : blockLength;
  block->category = -1;
  return block;
}

void CSharp_delete_ASTERIXBlock(Block *block) {
  clearRecords(block);
  free(block);
}

void CSharp_ASTERIXBlock_decodeASTERIXBlockCategory(Block *block) {
  block->category = block->available >= 1 ? block->start[0] : -1;
}

int CSharp_ASTERIXBlock_getASTERIXBlockCategory(Block *block) { return block->category; }
int CSharp_ASTERIXBlock_getASTERIXBlockLength(Block *block) { return block->length; }
int CSharp_ASTERIXBlock_getASTERIXBlockNbRecords(Block *block) { return block->nbRecords; }

void *CSharp_ASTERIXBlock_getRecord(Block *block, int index) {
  return index >= 0 && index < block->nbRecords ? block->records[index] : NULL;
}

/* Decodes every record of the block; false for a category other than 10 and 34, a LEN beyond the
   octets available or shorter than the header, or a malformed record. */
unsigned int CSharp_ASTERIXBlock_decodeASTERIXBlock__SWIG_0(Block *block, int variant) {
  int category, pos = 3;
  Record *record;
  clearRecords(block);
  if (block->available < 3 || block->length < 4 || block->length > block->available) return 0;
  category = block->start[0];
  if (category != 10 && category != 34) return 0;
  while (pos < block->length) {
    record = decodeRecord(category, block->start + pos, block->length - pos);
    if (!record) { clearRecords(block); return 0; }
    block->records = realloc(block->records, (block->nbRecords + 1) * sizeof(Record *));
    block->records[block->nbRecords++] = record;
    pos += record->length;
  }
  return 1;
}

unsigned int CSharp_ASTERIXBlock_decodeASTERIXBlock__SWIG_1(Block *block) {
  return CSharp_ASTERIXBlock_decodeASTERIXBlock__SWIG_0(block, 0);
}

/* ---- Records and items: a derived object starts with its base, so upcasts keep the address ---- */

void *CSharp_ASTERIXRecord010_SWIGUpcast(void *p) { return p; }
void *CSharp_ASTERIXRecord034_SWIGUpcast(void *p) { return p; }
void *CSharp_ASTERIXItem_I010_041_SWIGUpcast(void *p) { return p; }
void *CSharp_ASTERIXItem_I010_140_SWIGUpcast(void *p) { return p; }
void *CSharp_ASTERIXItem_I010_161_SWIGUpcast(void *p) { return p; }
void *CSharp_ASTERIXItem_I010_200_SWIGUpcast(void *p) { return p; }
void *CSharp_ASTERIXCompoundSubItem034OSPOS_SWIGUpcast(void *p) { return p; }
void *CSharp_ASTERIXCompoundSubItem034OSSOG_SWIGUpcast(void *p) { return p; }
void *CSharp_ASTERIXCompoundSubItem034OSCOG_SWIGUpcast(void *p) { return p; }
void *CSharp_ASTERIXCompoundSubItem034OSTH_SWIGUpcast(void *p) { return p; }
void *CSharp_ASTERIXCompoundSubItem034OSATT_SWIGUpcast(void *p) { return p; }
void *CSharp_ASTERIXCompoundSubItem034OSROT_SWIGUpcast(void *p) { return p; }

/* CAT010 items by FRN: 140 Time of Day (4), 041 Position WGS-84 (5), 200 Track Velocity Polar (8),
   161 Track Number (10), SP (27). */
void *CSharp_ASTERIXRecord010_getASTERIXItem_I010_140(Record *r) { return r->items[4]; }
void *CSharp_ASTERIXRecord010_getASTERIXItem_I010_041(Record *r) { return r->items[5]; }
void *CSharp_ASTERIXRecord010_getASTERIXItem_I010_200(Record *r) { return r->items[8]; }
void *CSharp_ASTERIXRecord010_getASTERIXItem_I010_161(Record *r) { return r->items[10]; }
void *CSharp_ASTERIXRecord010_getASTERIXItem_I010_999(Record *r) { return r->items[SP010]; }
void *CSharp_ASTERIXRecord034_getASTERIXItem_I034_999(Record *r) { return r->items[SP034]; }

/* Two's complement, LSB 180/2^31 degree. */
int CSharp_ASTERIXItem_I010_041_getLATITUDE(Item *i) { return s32(i->bytes); }
int CSharp_ASTERIXItem_I010_041_getLONGITUDE(Item *i) { return s32(i->bytes + 4); }
/* Bits 12-1 of the two octets. */
unsigned short CSharp_ASTERIXItem_I010_161_getTRACKNB(Item *i) { return u16(i->bytes) & 0x0FFF; }
/* Ground speed LSB 2^-14 NM/s, track angle LSB 360/2^16 degree. */
unsigned short CSharp_ASTERIXItem_I010_200_getGROUNDSPEED(Item *i) { return u16(i->bytes); }
unsigned short CSharp_ASTERIXItem_I010_200_getTRACKANGLE(Item *i) { return u16(i->bytes + 2); }

void *CSharp_ASTERIXItem_I010_999_getASTERIXCompoundSubItem010PlotExt(SpItem *sp) { return sp->sub[0]; }
void *CSharp_ASTERIXItem_I010_999_getASTERIXCompoundSubItem010Kine(SpItem *sp) { return sp->sub[1]; }
void *CSharp_ASTERIXItem_I010_999_getASTERIXCompoundSubItem010Ident(SpItem *sp) { return sp->sub[2]; }
void *CSharp_ASTERIXItem_I010_999_getASTERIXCompoundSubItem010TrackQ(SpItem *sp) { return sp->sub[3]; }
unsigned char CSharp_ASTERIXItem_I010_999_getVersion(SpItem *sp) { return sp->version; }

void *CSharp_ASTERIXItem_I034_999_getASTERIXCompoundSubItem034OSPOS(SpItem *sp) { return sp->sub[0]; }
void *CSharp_ASTERIXItem_I034_999_getASTERIXCompoundSubItem034OSSOG(SpItem *sp) { return sp->sub[1]; }
void *CSharp_ASTERIXItem_I034_999_getASTERIXCompoundSubItem034OSCOG(SpItem *sp) { return sp->sub[2]; }
void *CSharp_ASTERIXItem_I034_999_getASTERIXCompoundSubItem034OSTH(SpItem *sp) { return sp->sub[3]; }
void *CSharp_ASTERIXItem_I034_999_getASTERIXCompoundSubItem034OSATT(SpItem *sp) { return sp->sub[4]; }
void *CSharp_ASTERIXItem_I034_999_getASTERIXCompoundSubItem034OSROT(SpItem *sp) { return sp->sub[5]; }
unsigned char CSharp_ASTERIXItem_I034_999_getVersion(SpItem *sp) { return sp->version; }

int CSharp_ASTERIXCompoundSubItem034OSPOS_getOSLAT(Item *i) { return s32(i->bytes); }
int CSharp_ASTERIXCompoundSubItem034OSPOS_getOSLONG(Item *i) { return s32(i->bytes + 4); }
unsigned short CSharp_ASTERIXCompoundSubItem034OSSOG_getOSSOG(Item *i) { return u16(i->bytes); }
unsigned short CSharp_ASTERIXCompoundSubItem034OSCOG_getOSCOG(Item *i) { return u16(i->bytes); }
unsigned short CSharp_ASTERIXCompoundSubItem034OSTH_getOSTH(Item *i) { return u16(i->bytes); }
short CSharp_ASTERIXCompoundSubItem034OSATT_getOSROLL(Item *i) { return (short)u16(i->bytes); }
short CSharp_ASTERIXCompoundSubItem034OSATT_getOSPITCH(Item *i) { return (short)u16(i->bytes + 2); }
short CSharp_ASTERIXCompoundSubItem034OSROT_getOSROT(Item *i) { return (short)u16(i->bytes); }
