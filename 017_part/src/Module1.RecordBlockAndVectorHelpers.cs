/*
 * Reads fields out of ASTERIX data blocks and records by fixed byte offsets, decodes big-endian
 * and two's-complement values, writes fixed outgoing byte sequences, and implements a growable
 * array of record pointers. Every accessor reinterprets memory at a constant offset from a raw
 * pointer, and every pointer is handled as a 4-byte value, so the layouts assume 32-bit addresses.
 * The vector helpers share one three-word layout (first element, one past the last element, end of
 * capacity), and the iterators hold a single element pointer stepped by 4 bytes. The UAP helpers
 * walk a record's FSPEC from a given offset to reach one data item. The CSharp_ wrappers near the
 * end cast untyped pointers and forward to typed helpers.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
  /// <summary>
  /// Returns the item pointer stored at offset 40 of the record; the other I240 getters read
  /// consecutive 4-byte slots up to offset 72, so a change to the record layout shifts every one of
  /// them.
  /// </summary>
  internal unsafe static bradezo.nw10.ASTERIXItem_I240_041* GetI240_041(bradezo.nw10.ASTERIXRecord240* self)
  {
    return *(bradezo.nw10.ASTERIXItem_I240_041**)((byte*)self + 40);
  }

  internal unsafe static bradezo.nw10.ASTERIXItem_I240_048* GetI240_048(bradezo.nw10.ASTERIXRecord240* self)
  {
    return *(bradezo.nw10.ASTERIXItem_I240_048**)((byte*)self + 44);
  }

  internal unsafe static bradezo.nw10.ASTERIXItem_I240_049* GetI240_049(bradezo.nw10.ASTERIXRecord240* self)
  {
    return *(bradezo.nw10.ASTERIXItem_I240_049**)((byte*)self + 48);
  }

  internal unsafe static bradezo.nw10.ASTERIXItem_I240_050* GetI240_050(bradezo.nw10.ASTERIXRecord240* self)
  {
    return *(bradezo.nw10.ASTERIXItem_I240_050**)((byte*)self + 52);
  }

  internal unsafe static bradezo.nw10.ASTERIXItem_I240_051* GetI240_051(bradezo.nw10.ASTERIXRecord240* self)
  {
    return *(bradezo.nw10.ASTERIXItem_I240_051**)((byte*)self + 56);
  }

  internal unsafe static bradezo.nw10.ASTERIXItem_I240_052* GetI240_052(bradezo.nw10.ASTERIXRecord240* self)
  {
    return *(bradezo.nw10.ASTERIXItem_I240_052**)((byte*)self + 60);
  }

  internal unsafe static bradezo.nw10.ASTERIXItem_I240_140* GetI240_140(bradezo.nw10.ASTERIXRecord240* self)
  {
    return *(bradezo.nw10.ASTERIXItem_I240_140**)((byte*)self + 64);
  }

  internal unsafe static bradezo.nw10.ASTERIXItem_I240_998* GetI240_998(bradezo.nw10.ASTERIXRecord240* self)
  {
    return *(bradezo.nw10.ASTERIXItem_I240_998**)((byte*)self + 68);
  }

  internal unsafe static bradezo.nw10.ASTERIXItem_I240_999* GetI240_999(bradezo.nw10.ASTERIXRecord240* self)
  {
    return *(bradezo.nw10.ASTERIXItem_I240_999**)((byte*)self + 72);
  }

  /// <summary>
  /// The I253 item pointers use the same 4-byte slots as the I240 ones but start earlier, at offset
  /// 20, and run to offset 72.
  /// </summary>
  internal unsafe static bradezo.nw10.ASTERIXItem_I253_010* GetI253_010(bradezo.nw10.ASTERIXRecord253* self)
  {
    return *(bradezo.nw10.ASTERIXItem_I253_010**)((byte*)self + 20);
  }

  internal unsafe static bradezo.nw10.ASTERIXItem_I253_015* GetI253_015(bradezo.nw10.ASTERIXRecord253* self)
  {
    return *(bradezo.nw10.ASTERIXItem_I253_015**)((byte*)self + 24);
  }

  internal unsafe static bradezo.nw10.ASTERIXItem_I253_020* GetI253_020(bradezo.nw10.ASTERIXRecord253* self)
  {
    return *(bradezo.nw10.ASTERIXItem_I253_020**)((byte*)self + 28);
  }

  internal unsafe static bradezo.nw10.ASTERIXItem_I253_025* GetI253_025(bradezo.nw10.ASTERIXRecord253* self)
  {
    return *(bradezo.nw10.ASTERIXItem_I253_025**)((byte*)self + 32);
  }

  internal unsafe static bradezo.nw10.ASTERIXItem_I253_030* GetI253_030(bradezo.nw10.ASTERIXRecord253* self)
  {
    return *(bradezo.nw10.ASTERIXItem_I253_030**)((byte*)self + 36);
  }

  internal unsafe static bradezo.nw10.ASTERIXItem_I253_035* GetI253_035(bradezo.nw10.ASTERIXRecord253* self)
  {
    return *(bradezo.nw10.ASTERIXItem_I253_035**)((byte*)self + 40);
  }

  internal unsafe static bradezo.nw10.ASTERIXItem_I253_040* GetI253_040(bradezo.nw10.ASTERIXRecord253* self)
  {
    return *(bradezo.nw10.ASTERIXItem_I253_040**)((byte*)self + 44);
  }

  internal unsafe static bradezo.nw10.ASTERIXItem_I253_050* GetI253_050(bradezo.nw10.ASTERIXRecord253* self)
  {
    return *(bradezo.nw10.ASTERIXItem_I253_050**)((byte*)self + 48);
  }

  internal unsafe static bradezo.nw10.ASTERIXItem_I253_060* GetI253_060(bradezo.nw10.ASTERIXRecord253* self)
  {
    return *(bradezo.nw10.ASTERIXItem_I253_060**)((byte*)self + 52);
  }

  internal unsafe static bradezo.nw10.ASTERIXItem_I253_070* GetI253_070(bradezo.nw10.ASTERIXRecord253* self)
  {
    return *(bradezo.nw10.ASTERIXItem_I253_070**)((byte*)self + 56);
  }

  internal unsafe static bradezo.nw10.ASTERIXItem_I253_080* GetI253_080(bradezo.nw10.ASTERIXRecord253* self)
  {
    return *(bradezo.nw10.ASTERIXItem_I253_080**)((byte*)self + 60);
  }

  internal unsafe static bradezo.nw10.ASTERIXItem_I253_090* GetI253_090(bradezo.nw10.ASTERIXRecord253* self)
  {
    return *(bradezo.nw10.ASTERIXItem_I253_090**)((byte*)self + 64);
  }

  internal unsafe static bradezo.nw10.ASTERIXItem_I253_100* GetI253_100(bradezo.nw10.ASTERIXRecord253* self)
  {
    return *(bradezo.nw10.ASTERIXItem_I253_100**)((byte*)self + 68);
  }

  internal unsafe static bradezo.nw10.ASTERIXItem_I253_110* GetI253_110(bradezo.nw10.ASTERIXRecord253* self)
  {
    return *(bradezo.nw10.ASTERIXItem_I253_110**)((byte*)self + 72);
  }

  /// <summary>
  /// efl, efm and efn read 32-bit integers at offsets 28, 24 and 32 of the block, so in memory
  /// their order is efm, efl, efn.
  /// </summary>
  internal unsafe static int efl(bradezo.nw10.ASTERIXBlock* self)
  {
    return *(int*)((byte*)self + 28);
  }

  internal unsafe static int efm(bradezo.nw10.ASTERIXBlock* self)
  {
    return *(int*)((byte*)self + 24);
  }

  internal unsafe static int efn(bradezo.nw10.ASTERIXBlock* self)
  {
    return *(int*)((byte*)self + 32);
  }

  /// <summary>
  /// Reads the two bytes after the first as a big-endian 16-bit length: for bytes xx 01 2C the
  /// result is 1*256 + 44 = 300.
  /// </summary>
  internal unsafe static int DecodeBlockLength(byte* startPosition)
  {
    return *(startPosition + 1) * 256 + *(startPosition + 2);
  }

  /// <summary>
  /// Finds the record bytes through the pointer at offset 4 of the block and returns the top bit of
  /// the first byte of the item flagged by bit 64 of the first FSPEC octet, or 255 when that bit is
  /// clear.
  /// </summary>
  internal unsafe static byte BlockGetUAPCAT001(bradezo.nw10.ASTERIXBlock* self, int offset)
  {
    byte* data = *(byte**)((byte*)self + 4);
    byte fspec = data[offset];
    if (0 != (byte)(fspec & 64))
    {
      int fspecStart = offset;
      // The low bit of an FSPEC octet says another octet follows; for octets 0x41, 0x00 at offset
      // 10 the loop moves to 11 and stops because 0x00 has that bit clear.
      if (0 != (byte)(fspec & 1))
      {
        do
        {
          offset = offset + 1;
        }
        while (0 != (byte)(data[offset] & 1));
      }

      // Steps past the final FSPEC octet, so in the example offset becomes 12, the first byte of
      // the first present item.
      offset = offset + 1;
      // Bit 128 of the first octet marks a 2-byte item placed before the wanted one, so its bytes
      // are skipped.
      if (0 != (byte)(data[fspecStart] & 128))
      {
        offset = offset + 2;
      }

      // Shifting by 7 leaves only 0 or 1, so a real result can never equal the 255 returned for an
      // absent item.
      return (byte)(data[offset] >> 7);
    }

    return 255;
  }

  /// <summary>
  /// Same FSPEC walk as the CAT001 helper, but the wanted item is flagged by bit 32 and may be
  /// preceded by two 2-byte items flagged by bits 128 and 64. The byte found there is returned only
  /// if it is at most 8; larger values and an absent item both give 255.
  /// </summary>
  internal unsafe static byte BlockGetUAPCAT007(bradezo.nw10.ASTERIXBlock* self, int offset)
  {
    byte* data = *(byte**)((byte*)self + 4);
    byte value = data[offset];
    if (0 != (byte)(value & 32))
    {
      int fspecStart = offset;
      if (0 != (byte)(value & 1))
      {
        do
        {
          offset = offset + 1;
        }
        while (0 != (byte)(data[offset] & 1));
      }

      offset = offset + 1;
      // The first octet is read again from fspecStart because offset has moved past it and value
      // is overwritten below.
      byte firstOctet = data[fspecStart];
      if (0 != (byte)(firstOctet & 128))
      {
        offset = offset + 2;
      }

      if (0 != (byte)(firstOctet & 64))
      {
        offset = offset + 2;
      }

      value = data[offset];
      if (value <= 8)
      {
        return value;
      }

      return 255;
    }

    return 255;
  }

  /// <summary>
  /// Here the wanted item is flagged by bit 16 and is preceded by optional items of 2, 2 and 3
  /// bytes, flagged by bits 128, 64 and 32 of the first octet.
  /// </summary>
  internal unsafe static byte BlockGetUAPCAT252(bradezo.nw10.ASTERIXBlock* self, int offset)
  {
    byte* data = *(byte**)((byte*)self + 4);
    byte fspec = data[offset], firstOctet;
    if (0 != (byte)(fspec & 16))
    {
      int fspecStart = offset;
      if (0 != (byte)(fspec & 1))
      {
        do
        {
          offset = offset + 1;
        }
        while (0 != (byte)(data[offset] & 1));
      }

      offset = offset + 1;
      firstOctet = data[fspecStart];
      if (0 != (byte)(firstOctet & 128))
      {
        offset = offset + 2;
      }

      if (0 != (byte)(firstOctet & 64))
      {
        offset = offset + 2;
      }

      if (0 != (byte)(firstOctet & 32))
      {
        offset = offset + 3;
      }

      byte value = data[offset];
      // Accepts 17–19, 33–40, 49–51 and, through byte wraparound in the last test, 65–68: 65 + 191
      // wraps to 0 and 68 + 191 to 3, while 64 + 191 = 255 fails. Any other value gives 255.
      if (17 <= value && value <= 19 || 33 <= value && value <= 40 || 49 <= value && value <= 51 || (byte)(value + 191) <= 3)
      {
        return value;
      }

      return 255;
    }

    return 255;
  }

  /// <summary>
  /// The three words are the first-element pointer, the one-past-last pointer and the
  /// end-of-capacity pointer; all zero means empty with no buffer.
  /// </summary>
  internal unsafe static std.RecordVector* RecordVectorConstruct(std.RecordVector* self)
  {
    *(int*)self = 0;
    *(int*)((byte*)self + 4) = 0;
    *(int*)((byte*)self + 8) = 0;
    return self;
  }

  /// <summary>
  /// Releases storage only when the first-element word is nonzero, orphaning iterators before the
  /// delete, then zeroes all three words so a repeated call skips the delete.
  /// </summary>
  internal unsafe static void RecordVectorDestruct(std.RecordVector* self)
  {
    if (*(int*)self != 0)
    {
      OrphanAllIterators((std._Container_base0*)self);
      delete(*(void**)self);
    }

    *(int*)self = 0;
    *(int*)((byte*)self + 4) = 0;
    *(int*)((byte*)self + 8) = 0;
  }

  /// <summary>
  /// Begin and End copy the first-element or one-past-last word into the caller's iterator and hand
  /// back that same iterator pointer.
  /// </summary>
  internal unsafe static std.RecordIterator* RecordVectorBegin(std.RecordVector* self, std.RecordIterator* result)
  {
    *(int*)result = *(int*)self;
    return result;
  }

  internal unsafe static std.RecordIterator* RecordVectorEnd(std.RecordVector* self, std.RecordIterator* result)
  {
    *(int*)result = *(int*)((byte*)self + 4);
    return result;
  }

  /// <summary>
  /// Appends a copy of *_Val. When _Val points into the vector's own storage, its position is kept
  /// as an index before RecordVectorReserve runs, and the element is re-read through that index, so
  /// a reserve that moves the storage still copies the right value.
  /// </summary>
  internal unsafe static void RecordVectorPushBack(std.RecordVector* self, bradezo.nw10.ASTERIXRecord** _Val)
  {
    uint last = *(uint*)((byte*)self + 4);
    // Inside means first <= _Val < last, compared as unsigned addresses; this is the same test
    // RecordVectorInside makes.
    bool inside = !((uint)_Val >= last) && !(*(uint*)self > (uint)_Val);

    if (inside)
    {
      // Converts the byte distance to elements: an address 8 bytes past first gives index 2.
      int index = ((int)_Val - *(int*)self) >> 2;
      // Reserve is called only when last has reached the capacity word, meaning no free slot
      // remains.
      if ((int)last == *(int*)((byte*)self + 8))
      {
        RecordVectorReserve(self, 1u);
      }

      bradezo.nw10.ASTERIXRecord** source = *(bradezo.nw10.ASTERIXRecord***)self + index;
      bradezo.nw10.ASTERIXRecord** slot = *(bradezo.nw10.ASTERIXRecord***)((byte*)self + 4);
      bradezo.nw10.ASTERIXRecord** slotCopy = slot;
      bool constructed = false;
      // If the copy into the end slot does not complete, constructed stays false and the finally
      // block releases the slot; a completed copy skips that.
      try
      {
        if (slot != null)
        {
          *slot = *source;
        }

        constructed = true;
      }
      finally
      {
        if (!constructed)
        {
          delete(slotCopy, slot);
        }
      }

      *(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) + 4;
    }
    else
    {
      // Outside case: _Val is not in the buffer, so it is dereferenced directly after any reserve,
      // with no index recomputed.
      if ((int)last == *(int*)((byte*)self + 8))
      {
        RecordVectorReserve(self, 1u);
      }

      void* slot = *(void**)((byte*)self + 4);
      bradezo.nw10.ASTERIXRecord** typedSlot = (bradezo.nw10.ASTERIXRecord**)slot;
      bool constructed = false;
      try
      {
        if (slot != null)
        {
          *typedSlot = *_Val;
        }

        constructed = true;
      }
      finally
      {
        if (!constructed)
        {
          delete(typedSlot, slot);
        }
      }

      *(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) + 4;
    }
  }

  internal unsafe static std.RecordIterator* RecordIteratorConstruct(std.RecordIterator* self)
  {
    *(int*)self = 0;
    return self;
  }

  /// <summary>
  /// The iterator's only word is the element pointer, so dereferencing returns that pointer
  /// unchanged.
  /// </summary>
  internal unsafe static bradezo.nw10.ASTERIXRecord** RecordIteratorDereference(std.RecordIterator* self)
  {
    return *(bradezo.nw10.ASTERIXRecord***)self;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool RecordConstIteratorLess(std.RecordConstIterator* self, std.RecordConstIterator* _Right)
  {
    // Compares element addresses as unsigned values, so the order follows position in the buffer.
    return *(uint*)self < *(uint*)_Right;
  }

  internal unsafe static uint RecordVectorSize(std.RecordVector* self)
  {
    // Subtraction binds before the shift: last 0x100C minus first 0x1000 is 12 bytes, and 12 >> 2
    // gives 3 elements.
    return (uint)(*(int*)((byte*)self + 4) - *(int*)self >> 2);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool RecordVectorInside(std.RecordVector* self, bradezo.nw10.ASTERIXRecord** _Ptr)
  {
    // With first 0x1000 and last 0x100C, 0x1008 is inside, but 0x100C, the end position, is not.
    return !((uint)_Ptr >= *(uint*)((byte*)self + 4)) && !(*(uint*)self > (uint)_Ptr);
  }

  /// <summary>
  /// Performs the same release and reset as RecordVectorDestruct.
  /// </summary>
  internal unsafe static void RecordVectorTidy(std.RecordVector* self)
  {
    if (*(int*)self != 0)
    {
      OrphanAllIterators((std._Container_base0*)self);
      delete(*(void**)self);
    }

    *(int*)self = 0;
    *(int*)((byte*)self + 4) = 0;
    *(int*)((byte*)self + 8) = 0;
  }

  internal unsafe static void egm(std.RecordVector* self, bradezo.nw10.ASTERIXRecord** first, bradezo.nw10.ASTERIXRecord** last)
  {
  }

  /// <summary>
  /// Zeroes the same three words as RecordVectorConstruct; the allocator argument is not read.
  /// </summary>
  internal unsafe static std.RecordVectorVal* RecordVectorValConstruct(std.RecordVectorVal* self, std.RecordAllocator* _Al)
  {
    *(int*)self = 0;
    *(int*)((byte*)self + 4) = 0;
    *(int*)((byte*)self + 8) = 0;
    return self;
  }

  internal unsafe static void RecordVectorValDestruct(std.RecordVectorVal* self)
  {
  }

  /// <summary>
  /// The allocator holds no state, so both constructors return self without writing anything.
  /// </summary>
  internal unsafe static std.RecordAllocator* RecordAllocatorConstruct(std.RecordAllocator* self)
  {
    return self;
  }

  [SpecialName]
  internal unsafe static std.RecordAllocator* RecordAllocatorConstruct(std.RecordAllocator* self, std.RecordAllocator* other)
  {
    return self;
  }

  /// <summary>
  /// Stores _Parg as the element pointer and ignores _Pvector, so the iterator keeps no link back
  /// to its vector.
  /// </summary>
  internal unsafe static std.RecordIterator* RecordIteratorConstruct(std.RecordIterator* self, bradezo.nw10.ASTERIXRecord** _Parg, std._Container_base0* _Pvector)
  {
    *(bradezo.nw10.ASTERIXRecord***)self = _Parg;
    return self;
  }

  /// <summary>
  /// Adds 4 bytes, the size of one record pointer, moving to the next element.
  /// </summary>
  internal unsafe static std.RecordIterator* RecordIteratorIncrement(std.RecordIterator* self)
  {
    *(int*)self = *(int*)self + 4;
    return self;
  }

  internal unsafe static std.RecordConstIterator* RecordConstIteratorConstruct(std.RecordConstIterator* self)
  {
    *(int*)self = 0;
    return self;
  }

  internal unsafe static bradezo.nw10.ASTERIXRecord** RecordConstIteratorDereference(std.RecordConstIterator* self)
  {
    return *(bradezo.nw10.ASTERIXRecord***)self;
  }

  internal unsafe static void egs(std.RecordConstIterator* self, std.RecordConstIterator* other)
  {
  }

  internal unsafe static uint RecordVectorCapacity(std.RecordVector* self)
  {
    // Capacity in elements: from first 0x1000 to a capacity word of 0x1020 is 32 bytes, so 8
    // slots.
    return (uint)(*(int*)((byte*)self + 8) - *(int*)self >> 2);
  }

  internal unsafe static uint RecordVectorMaxSize(std.RecordVector* self)
  {
    // This and RecordAllocatorMaxSize return the same constant that RecordVectorGrowTo uses as its
    // ceiling.
    return 1073741823u;
  }

  internal unsafe static void egx(std.RecordVector* self, bradezo.nw10.ASTERIXRecord** _First, bradezo.nw10.ASTERIXRecord** _Last)
  {
  }

  /// <summary>
  /// Proposes 1.5 times the current capacity, or _Count when that is larger. For capacity 10, half
  /// is 5 and grown 15; with _Count 20 the result is 20. When adding half would pass the ceiling,
  /// grown becomes 0 and _Count is returned.
  /// </summary>
  internal unsafe static uint RecordVectorGrowTo(std.RecordVector* self, uint _Count)
  {
    uint grown;
    uint capacity = (uint)(*(int*)((byte*)self + 8) - *(int*)self >> 2), half = capacity >> 1;
    // Comparing ceiling minus half with capacity keeps the test itself from overflowing an
    // unsigned sum.
    if (1073741823u - half < capacity)
    {
      grown = 0u;
    }
    else
    {
      grown = half + capacity;
    }

    uint result = grown;
    if (grown < _Count)
    {
      result = _Count;
    }

    return result;
  }

  /// <summary>
  /// Frees the block with delete; count is not read.
  /// </summary>
  internal unsafe static void RecordAllocatorDeallocate(std.RecordAllocator* self, bradezo.nw10.ASTERIXRecord** _Ptr, uint count)
  {
    delete(_Ptr);
  }

  /// <summary>
  /// Const iterators share RecordIterator's one-word layout and 4-byte step.
  /// </summary>
  internal unsafe static std.RecordConstIterator* RecordConstIteratorConstruct(std.RecordConstIterator* self, bradezo.nw10.ASTERIXRecord** _Parg, std._Container_base0* _Pvector)
  {
    *(bradezo.nw10.ASTERIXRecord***)self = _Parg;
    return self;
  }

  internal unsafe static std.RecordConstIterator* RecordConstIteratorIncrement(std.RecordConstIterator* self)
  {
    *(int*)self = *(int*)self + 4;
    return self;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool RecordConstIteratorNotEquals(std.RecordConstIterator* self, std.RecordConstIterator* _Right)
  {
    // Equality compares the stored addresses as signed ints, which gives the same answer as an
    // unsigned compare for == and !=.
    return !(*(int*)self == *(int*)_Right);
  }

  internal unsafe static bradezo.nw10.ASTERIXRecord** RecordAllocatorAllocate(std.RecordAllocator* self, uint _Count)
  {
    // Passes the element count to AllocateRecordPointers with a null second argument.
    return AllocateRecordPointers(_Count, null);
  }

  internal unsafe static uint RecordAllocatorMaxSize(std.RecordAllocator* self)
  {
    return 1073741823u;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool RecordConstIteratorEquals(std.RecordConstIterator* self, std.RecordConstIterator* _Right)
  {
    return *(int*)self == *(int*)_Right;
  }

  internal unsafe static bradezo.nw10.ASTERIXRecord** ehg(bradezo.nw10.ASTERIXRecord** _Val)
  {
    return _Val;
  }

  /// <summary>
  /// Copies one record pointer from *_Src into *_Pdest when the destination is not null; the
  /// finally block releases the destination only if that copy did not complete. ehi, ehn, ehp and
  /// eht repeat this pattern.
  /// </summary>
  internal unsafe static void ehh(std.RecordAllocator* _Alval, bradezo.nw10.ASTERIXRecord** _Pdest, bradezo.nw10.ASTERIXRecord** _Src)
  {
    bradezo.nw10.ASTERIXRecord** target = _Pdest;
    bool constructed = false;
    try
    {
      if (_Pdest != null)
      {
        *_Pdest = *_Src;
      }

      constructed = true;
    }
    finally
    {
      if (!constructed)
      {
        delete(target, _Pdest);
      }
    }
  }

  internal unsafe static void ehi(std.RecordAllocator* _Alval, bradezo.nw10.ASTERIXRecord** _Pdest, bradezo.nw10.ASTERIXRecord** _Src)
  {
    bradezo.nw10.ASTERIXRecord** target;
    void* raw = _Pdest;
    target = _Pdest;
    bool constructed = false;
    try
    {
      if (_Pdest != null)
      {
        *_Pdest = *_Src;
      }

      constructed = true;
    }
    finally
    {
      if (!constructed)
      {
        delete(target, raw);
      }
    }
  }

  /// <summary>
  /// Copies the elements from _First up to _Last to _Dest with memmove, which allows the ranges to
  /// overlap, and returns the position just past the last copied element: three elements span 12
  /// bytes, so the result is _Dest + 3.
  /// </summary>
  internal unsafe static bradezo.nw10.ASTERIXRecord** ehj(bradezo.nw10.ASTERIXRecord** _First, bradezo.nw10.ASTERIXRecord** _Last, bradezo.nw10.ASTERIXRecord** _Dest)
  {
    // The byte count is rounded down to whole 4-byte elements before the copy.
    uint byteCount = (uint)((((byte*)_Last - (byte*)_First) >> 2) * 4);
    memmove(_Dest, _First, byteCount);
    return (bradezo.nw10.ASTERIXRecord**)((byte*)_Dest + (int)byteCount);
  }

  internal unsafe static bradezo.nw10.ASTERIXRecord** ehk(std.RecordVector* self, bradezo.nw10.ASTERIXRecord** _First, bradezo.nw10.ASTERIXRecord** _Last, bradezo.nw10.ASTERIXRecord** _Ptr)
  {
    uint byteCount = (uint)((((byte*)_Last - (byte*)_First) >> 2) * 4);
    // memmove returns its destination, so adding the byte count gives the same end position that
    // ehj computes.
    return (bradezo.nw10.ASTERIXRecord**)((byte*)memmove(_Ptr, _First, byteCount) + (int)byteCount);
  }

  internal unsafe static void ehl(bradezo.nw10.ASTERIXRecord** _First, bradezo.nw10.ASTERIXRecord** _Last, std.RecordAllocator* _Al)
  {
  }

  internal unsafe static void ehn(std.RecordAllocator* self, bradezo.nw10.ASTERIXRecord** _Ptr, bradezo.nw10.ASTERIXRecord** _Val)
  {
    bradezo.nw10.ASTERIXRecord** target;
    void* raw = _Ptr;
    target = _Ptr;
    bool constructed = false;
    try
    {
      if (_Ptr != null)
      {
        *_Ptr = *_Val;
      }

      constructed = true;
    }
    finally
    {
      if (!constructed)
      {
        delete(target, raw);
      }
    }
  }

  internal unsafe static bradezo.nw10.ASTERIXRecord** eho(bradezo.nw10.ASTERIXRecord** _Arg)
  {
    return _Arg;
  }

  internal unsafe static void ehp(std.RecordAllocator* self, bradezo.nw10.ASTERIXRecord** _Ptr, bradezo.nw10.ASTERIXRecord** _Val)
  {
    bradezo.nw10.ASTERIXRecord** target = _Ptr;
    bool constructed = false;
    try
    {
      if (_Ptr != null)
      {
        *_Ptr = *_Val;
      }

      constructed = true;
    }
    finally
    {
      if (!constructed)
      {
        delete(target, _Ptr);
      }
    }
  }

  internal unsafe static bradezo.nw10.ASTERIXRecord** ehq(bradezo.nw10.ASTERIXRecord** _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Returns a new tag that carries no data; the ehj overload taking it copies exactly like the
  /// three-argument one.
  /// </summary>
  internal unsafe static std._Scalar_ptr_iterator_tag ehr(bradezo.nw10.ASTERIXRecord** first, bradezo.nw10.ASTERIXRecord** last)
  {
    std._Scalar_ptr_iterator_tag tag = new std._Scalar_ptr_iterator_tag();
    return tag;
  }

  internal unsafe static bradezo.nw10.ASTERIXRecord** ehj(bradezo.nw10.ASTERIXRecord** _First, bradezo.nw10.ASTERIXRecord** _Last, bradezo.nw10.ASTERIXRecord** _Dest, std._Scalar_ptr_iterator_tag tag)
  {
    uint byteCount = (uint)((((byte*)_Last - (byte*)_First) >> 2) * 4);
    memmove(_Dest, _First, byteCount);
    return (bradezo.nw10.ASTERIXRecord**)((byte*)_Dest + (int)byteCount);
  }

  internal unsafe static bradezo.nw10.ASTERIXRecord** ehs(bradezo.nw10.ASTERIXRecord** _First, bradezo.nw10.ASTERIXRecord** _Last, bradezo.nw10.ASTERIXRecord** _Dest, std.RecordAllocator* _Al)
  {
    uint byteCount = (uint)((((byte*)_Last - (byte*)_First) >> 2) * 4);
    return (bradezo.nw10.ASTERIXRecord**)((byte*)memmove(_Dest, _First, byteCount) + (int)byteCount);
  }

  internal unsafe static void ehl(bradezo.nw10.ASTERIXRecord** _First, bradezo.nw10.ASTERIXRecord** _Last, std.RecordAllocator* _Al, std._Scalar_ptr_iterator_tag tag)
  {
  }

  internal unsafe static void eht(bradezo.nw10.ASTERIXRecord** _Ptr, bradezo.nw10.ASTERIXRecord** _Val)
  {
    bradezo.nw10.ASTERIXRecord** target;
    void* raw = _Ptr;
    target = _Ptr;
    bool constructed = false;
    try
    {
      if (_Ptr != null)
      {
        *_Ptr = *_Val;
      }

      constructed = true;
    }
    finally
    {
      if (!constructed)
      {
        delete(target, raw);
      }
    }
  }

  internal unsafe static bradezo.nw10.ASTERIXRecord** ehu(bradezo.nw10.ASTERIXRecord** self)
  {
    return null;
  }

  /// <summary>
  /// Same copy as ehs; the allocator, hint and tag are not read.
  /// </summary>
  internal unsafe static bradezo.nw10.ASTERIXRecord** ehv(bradezo.nw10.ASTERIXRecord** _First, bradezo.nw10.ASTERIXRecord** _Last, bradezo.nw10.ASTERIXRecord** _Dest, std.RecordAllocator* allocator, bradezo.nw10.ASTERIXRecord** hint, std._Scalar_ptr_iterator_tag tag)
  {
    uint byteCount = (uint)((((byte*)_Last - (byte*)_First) >> 2) * 4);
    return (bradezo.nw10.ASTERIXRecord**)((byte*)memmove(_Dest, _First, byteCount) + (int)byteCount);
  }

  /// <summary>
  /// Sign-extends an inS-bit two's-complement value. With inS 14, signBit is 0x2000; input 0x3FFF
  /// stays 0x3FFF after masking, XOR gives 0x1FFF, and 0x1FFF - 0x2000 = -1. When the sign bit is
  /// clear, the input is returned unmasked, so bits above inS are kept.
  /// </summary>
  internal static int ConvertFrom2sComplement(int input, int inS)
  {
    int signBit = 1 << inS - 1;
    int result;
    if (0 != (signBit & input))
    {
      // & binds tighter than ^, so this is ((mask & input) ^ signBit) - signBit, which clears the
      // sign bit and then subtracts its weight.
      result = ((1 << inS) - 1 & input ^ signBit) - signBit;
    }
    else
    {
      result = input;
    }

    return result;
  }

  /// <summary>
  /// Writes a fixed 19-byte sequence when *bufferSize is at least 19; otherwise it sets *bufferSize
  /// to 0 and writes nothing. On success *bufferSize is left as the caller set it.
  /// </summary>
  internal unsafe static void eie(byte* buffer, uint* bufferSize, ushort msgId)
  {
    if (19u > *bufferSize)
    {
      *bufferSize = 0;
    }
    else
    {
      buffer[0] = 253;
      buffer[1] = 0;
      buffer[2] = 0;
      buffer[3] = 171;
      buffer[4] = 196;
      buffer[5] = 100;
      buffer[6] = 102;
      buffer[7] = 1;
      buffer[8] = 140;
      buffer[9] = 141;
      buffer[10] = 0;
      buffer[11] = 3;
      buffer[12] = 0;
      buffer[13] = 1;
      // Only bytes 14 and 15 depend on msgId. hasMessage is 0 or 1, so shifting it right by 8
      // gives 0 for byte 14 in both cases, and byte 15 is 1 for any nonzero msgId and 0 for zero.
      int hasMessage;
      if (msgId == 0)
      {
        hasMessage = 0;
      }
      else
      {
        hasMessage = 1;
      }

      buffer[14] = (byte)(hasMessage >> 8);
      byte lowByte;
      if (msgId == 0)
      {
        lowByte = 0;
      }
      else
      {
        lowByte = 1;
      }

      buffer[15] = lowByte;
      buffer[16] = 1;
      buffer[17] = 1;
      buffer[18] = 0;
    }
  }

  /// <summary>
  /// Needs 20 bytes, sets *bufferSize to 20, fills the shared sequence through eie, then overwrites
  /// bytes 2, 12 and 18 and adds byte 19. Byte 2 becomes 20, which DecodeBlockLength reads back as
  /// 0*256 + 20, matching the 20 bytes written.
  /// </summary>
  internal unsafe static void eif(byte* buffer, uint* bufferSize, ushort msgId)
  {
    if (20u > *bufferSize)
    {
      *bufferSize = 0;
    }
    else
    {
      *bufferSize = 20;
      // *bufferSize is already 20 here, so eie's check for at least 19 bytes passes.
      eie(buffer, bufferSize, msgId);
      buffer[2] = 20;
      buffer[12] = 21;
      buffer[18] = 2;
      buffer[19] = 241;
    }
  }

  /// <summary>
  /// Matches eif in every byte except byte 19.
  /// </summary>
  internal unsafe static void eig(byte* buffer, uint* bufferSize, ushort msgId)
  {
    if (20u > *bufferSize)
    {
      *bufferSize = 0;
    }
    else
    {
      *bufferSize = 20;
      eie(buffer, bufferSize, msgId);
      buffer[2] = 20;
      buffer[12] = 21;
      buffer[18] = 2;
      buffer[19] = 242;
    }
  }

  /// <summary>
  /// Differs from eif in bytes 12 and 19.
  /// </summary>
  internal unsafe static void eih(byte* buffer, uint* bufferSize, ushort msgId)
  {
    if (20u > *bufferSize)
    {
      *bufferSize = 0;
    }
    else
    {
      *bufferSize = 20;
      eie(buffer, bufferSize, msgId);
      buffer[2] = 20;
      buffer[12] = 3;
      buffer[18] = 2;
      buffer[19] = 245;
    }
  }

  internal unsafe static int RecordGetLength(bradezo.nw10.ASTERIXRecord* self)
  {
    return *(int*)((byte*)self + 8);
  }

  /// <summary>
  /// Builds a big-endian 32-bit value: bytes 01 02 03 04 give 0x01020304, and a first byte of 0x80
  /// or more makes the result negative.
  /// </summary>
  internal unsafe static int ReadInt32BigEndian(byte* data, int start)
  {
    return ((data[start + 1] | data[start] << 8) << 8 | data[start + 2]) << 8 | data[start + 3];
  }

  internal unsafe static int ReadInt24BigEndian(byte* data, int start)
  {
    // Three bytes big-endian; only 24 bits are used, so the result is never negative.
    return (data[start + 1] | data[start] << 8) << 8 | data[start + 2];
  }

  /// <summary>
  /// Forms 14 bits from the low 6 bits of the first byte and all of the second, then sign-extends
  /// them: 3F FF gives -1 and 1F FF gives 8191.
  /// </summary>
  internal unsafe static short ReadInt14BigEndian(byte* data, int start)
  {
    return (short)ConvertFrom2sComplement((data[start] & 63) << 8 | data[start + 1], 14);
  }

  /// <summary>
  /// Returns bit 64 of the byte, the bit just above the six that ReadInt14BigEndian uses, as 0 or
  /// 1.
  /// </summary>
  internal unsafe static byte eiu(byte* data, int start)
  {
    return (byte)((data[start] & 64) >> 6);
  }

  /// <summary>
  /// The item's byte pointer sits at offset 4, the same offset CSharp_ASTERIXItem_getBytes reads.
  /// </summary>
  internal unsafe static byte* ItemGetBytes(bradezo.nw10.ASTERIXItem* self)
  {
    return *(byte**)((byte*)self + 4);
  }

  /// <summary>
  /// Block flags live in the single byte at offset 36; setting ORs the given bits in, clearing
  /// masks them out, and other bits are left unchanged.
  /// </summary>
  internal unsafe static void BlockSetFlag(bradezo.nw10.ASTERIXBlock* self, byte flag)
  {
    *((byte*)self + 36) = (byte)(flag | *((byte*)self + 36));
  }

  internal unsafe static void BlockClearFlag(bradezo.nw10.ASTERIXBlock* self, byte flag)
  {
    *((byte*)self + 36) = (byte)(~flag & *((byte*)self + 36));
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool BlockHasFlag(bradezo.nw10.ASTERIXBlock* self, byte flag)
  {
    // True when any bit of flag is set, not only when all of them are.
    return 0 != (byte)(*((byte*)self + 36) & flag);
  }

  internal unsafe static byte BlockGetFlags(bradezo.nw10.ASTERIXBlock* self)
  {
    return *((byte*)self + 36);
  }

  internal unsafe static byte* RecordGetBytes(bradezo.nw10.ASTERIXRecord* self)
  {
    return *(byte**)((byte*)self + 4);
  }

  /// <summary>
  /// Record flags use the byte at offset 17 and follow the same set, clear and test rules as the
  /// block flags.
  /// </summary>
  internal unsafe static void RecordSetFlag(bradezo.nw10.ASTERIXRecord* self, byte flag)
  {
    *((byte*)self + 17) = (byte)(flag | *((byte*)self + 17));
  }

  internal unsafe static void RecordClearFlag(bradezo.nw10.ASTERIXRecord* self, byte flag)
  {
    *((byte*)self + 17) = (byte)(~flag & *((byte*)self + 17));
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool RecordHasFlag(bradezo.nw10.ASTERIXRecord* self, byte flag)
  {
    return 0 != (byte)(*((byte*)self + 17) & flag);
  }

  internal unsafe static byte RecordGetFlags(bradezo.nw10.ASTERIXRecord* self)
  {
    return *((byte*)self + 17);
  }

  /// <summary>
  /// The CSharp_ functions take untyped arguments, cast them and forward; bool results become 1u or
  /// 0u.
  /// </summary>
  internal static int CSharp_ASTERIXItem_convertFrom2sComplement(int jarg1, int jarg2)
  {
    return ConvertFrom2sComplement(jarg1, jarg2);
  }

  internal unsafe static void* CSharp_ASTERIXItem_getBytes(void* jarg1)
  {
    return *(void**)((byte*)jarg1 + 4);
  }

  /// <summary>
  /// Allocates 8 bytes and constructs the sub-item over the byte pointer jarg1. A null allocation
  /// gives a null result, and if construction does not complete, the finally block frees the
  /// allocation.
  /// </summary>
  internal unsafe static void* CSharp_new_ASTERIXCompoundSubItem034OSATT(void* jarg1)
  {
    bradezo.nw10.ASTERIXCompoundSubItem034OSATT* item = (bradezo.nw10.ASTERIXCompoundSubItem034OSATT*)@new(8u);
    bool constructed = false;
    bradezo.nw10.ASTERIXCompoundSubItem034OSATT* result;
    try
    {
      if (item != null)
      {
        result = ASTERIXCompoundSubItem034OSATT_Construct(item, (byte*)jarg1);
      }
      else
      {
        result = null;
      }

      constructed = true;
    }
    finally
    {
      if (!constructed)
      {
        delete(item);
      }
    }

    return result;
  }

  internal unsafe static short CSharp_ASTERIXCompoundSubItem034OSATT_getOSROLL(void* jarg1)
  {
    return ASTERIXCompoundSubItem034OSATT_getOSROLL((bradezo.nw10.ASTERIXCompoundSubItem034OSATT*)jarg1);
  }

  internal unsafe static uint CSharp_ASTERIXCompoundSubItem034OSATT_hasOSROLL(void* jarg1)
  {
    return ASTERIXCompoundSubItem034OSATT_hasOSROLL((bradezo.nw10.ASTERIXCompoundSubItem034OSATT*)jarg1) ? 1u : 0u;
  }

  internal unsafe static short CSharp_ASTERIXCompoundSubItem034OSATT_getOSPITCH(void* jarg1)
  {
    return ASTERIXCompoundSubItem034OSATT_getOSPITCH((bradezo.nw10.ASTERIXCompoundSubItem034OSATT*)jarg1);
  }

  internal unsafe static uint CSharp_ASTERIXCompoundSubItem034OSATT_hasOSPITCH(void* jarg1)
  {
    return ASTERIXCompoundSubItem034OSATT_hasOSPITCH((bradezo.nw10.ASTERIXCompoundSubItem034OSATT*)jarg1) ? 1u : 0u;
  }

  /// <summary>
  /// Same allocate, construct and release pattern as the OSATT wrapper.
  /// </summary>
  internal unsafe static void* CSharp_new_ASTERIXCompoundSubItem034OSCOG(void* jarg1)
  {
    bradezo.nw10.ASTERIXCompoundSubItem034OSCOG* item = (bradezo.nw10.ASTERIXCompoundSubItem034OSCOG*)@new(8u);
    bool constructed = false;
    bradezo.nw10.ASTERIXCompoundSubItem034OSCOG* result;
    try
    {
      if (item != null)
      {
        result = ASTERIXCompoundSubItem034OSCOG_Construct(item, (byte*)jarg1);
      }
      else
      {
        result = null;
      }

      constructed = true;
    }
    finally
    {
      if (!constructed)
      {
        delete(item);
      }
    }

    return result;
  }

  internal unsafe static ushort CSharp_ASTERIXCompoundSubItem034OSCOG_getOSCOG(void* jarg1)
  {
    return ASTERIXCompoundSubItem034OSCOG_getOSCOG((bradezo.nw10.ASTERIXCompoundSubItem034OSCOG*)jarg1);
  }

  internal unsafe static uint CSharp_ASTERIXCompoundSubItem034OSCOG_hasOSCOG(void* jarg1)
  {
    return ASTERIXCompoundSubItem034OSCOG_hasOSCOG((bradezo.nw10.ASTERIXCompoundSubItem034OSCOG*)jarg1) ? 1u : 0u;
  }
}
