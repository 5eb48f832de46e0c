/*
 * Decodes a block of coded two-colour image data row by row into a packed bitmap, one bit per
 * pixel, with the first pixel in the high bit of each byte. OrderStream sets up one decoder state
 * with FormatNetwork, then clears each row and calls FormatTreeNode with the previous decoded row
 * as reference, or none for the first row. FormatTreeNode matches codes against the top of a
 * 32-bit accumulator and drops each one with BuildAssembly, which refills it from the data.
 * Reference positions come from AllocateSymbol and ShowToolbox, set runs are written by
 * PublishTreeNode, and run lengths come from the two tables through AttachToolbar and
 * CloseReference.
 */
using System;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraGrid;
using System.Xml.Serialization;

namespace IXVAVIK.Applications.PDFXplorer
{
  /// <summary>
  /// Decodes run-length coded rows of a two-colour image.
  /// </summary>
  internal class GroupStream
  {
     // Decode table for runs of unset pixels: pairs of run length and code length
     internal static short[] activeUri =
     {
       8 ,  9 ,  10 ,  11 ,  12 ,  13 ,  14 ,  15 ,  16 ,  17 ,  18 ,  19 ,  20 ,
       21 ,  22 ,  23 ,  24 ,  25 ,  26 ,  27 ,  28 ,  29 ,  30 ,  31 ,  32 ,  33 ,
       34 ,  35 ,  36 ,  37 ,  38 ,  39 ,  40 ,  41 ,  42 ,  43 ,  44 ,  45 ,  46 ,
       47 ,  48 ,  49 ,  50 ,  51 ,  52 ,  53 ,  54 ,  55 ,  56 ,  57 ,  58 ,  59 ,
       60 ,  61 ,  62 ,  63 ,  63 ,  64 ,  64 ,  65 ,  65 ,  66 ,  66 ,  67 ,  67 ,
       68 ,  68 ,  69 ,  69 ,  70 ,  70 ,  71 ,  71 ,  72 ,  72 ,  73 ,  73 ,  74 ,
       74 ,  75 ,  75 ,  76 ,  76 ,  77 ,  77 ,  78 ,  78 ,  79 ,  79 ,  80 ,  80 ,
       81 ,  81 ,  82 ,  82 ,  83 ,  83 ,  84 ,  84 ,  85 ,  85 ,  86 ,  86 ,  87 ,
       87 ,  88 ,  88 ,  89 ,  89 ,  90 ,  90 ,  91 ,  91 ,  92 ,  92 ,  93 ,  93 ,
       94 ,  94 ,  95 ,  95 ,  96 ,  96 ,  97 ,  97 ,  98 ,  98 ,  99 ,  99 , 100 ,
      100 , 101 , 101 , 102 , 102, 103 , 103, 104 , 104, 105 , 105, 106 , 106, 107 ,
      107 , 108 , 108 , 109 , 109, 110 , 110, 111 , 111, 112 , 112, 113 , 113, 114 ,
      114 , 115 , 115 , 116 , 116, 117 , 117, 118 , 118, 119 , 119, 120 , 120, 121 ,
      121 , 122 , 122 , 123 , 123, 124 , 124, 125 , 125, 126 , 126, 127 , 127
     };

     // Decode table for runs of set pixels: pairs of run length and code length
     internal static short[] firstNames =
     {
        3 ,   4 ,   5 ,   6 ,   7 ,   9,   10,   11,   13,   14,   15,   17 ,  18,
       19 ,  21 ,  22 ,  23 ,  25 ,  26 ,  27 ,  29 ,  30 ,  31 ,  33 ,  34 ,  35 ,
       37 ,  38 ,  40 ,  41 ,  42 ,  44 ,  45 ,  46 ,  48 ,  49 ,  51 ,  52 ,  53 ,
       55 ,  56 ,  58 ,  59 ,  61 ,  62 ,  64 ,  65 ,  66 ,  68 ,  69 ,  71 ,  73 ,
       74 ,  76 ,  77 ,  79 ,  80 ,  82 ,  83 ,  83 ,  84 ,  85 ,  86 ,  87 ,  88 ,
       88 ,  89 ,  90 ,  90 ,  91 ,  92 ,  93 ,  94 ,  94 ,  95 ,  96 ,  96 ,  97 ,
       98 ,  99 ,  99 , 100 , 101 , 101 , 102 , 103 , 103 , 104 , 105 , 106 , 106 ,
      107 , 108 , 108 , 109 , 110 , 110 , 111 , 112 , 113 , 113 , 114 , 115 , 115 ,
      116 , 117 , 117 , 118 , 119 , 119 , 120 , 121 , 122 , 123 , 124 , 124 , 125 ,
      125 , 126 , 127 , 127 , 128 , 129 , 130 , 131 , 131 , 132 , 133 , 133 , 134 ,
      135 , 135 , 136 , 137 , 137 , 138 , 139 , 139 , 140 , 141 , 142 , 143 , 144 ,
      144 , 145 , 146 , 146 , 147 , 148 , 148 , 149 , 150 , 150 , 151 , 152 , 152 ,
      153 , 154 , 154 , 155 , 156 , 156 , 158 , 159 , 159 , 160 , 161 , 161 , 162 ,
      163 , 163 , 164 , 165 , 165 , 166 , 167 , 167 , 168 , 169 , 169 , 170 , 171 ,
      171 , 172 , 173 , 173 , 174 , 175 , 175 , 176 , 177 , 177 , 178 , 179 , 179 ,
      180 , 181 , 181 , 182 , 183 , 183 , 184 , 185 , 185 , 186 , 187 , 187 , 188 ,
      189 , 189 , 190 , 191 , 192 , 193 , 194 , 194 , 196 , 197 , 197 , 198 , 199 ,
      200 , 200 , 201 , 202 , 202 , 203 , 204 , 205 , 206 , 207 , 207 , 208 , 209 ,
      210 , 210 , 211 , 212 , 213 , 213 , 214 , 215 , 216 , 217 , 218 , 218 , 219 ,
      220 , 221 , 221 , 222 , 223 , 224 , 225 , 226 , 227 , 227 , 228 , 229 , 230 ,
      231 , 232 , 232 , 233 , 234 , 235 , 236 , 237 , 237 , 238 , 239 , 240 , 241 ,
      242 , 243 , 243 , 244 , 245 , 246 , 247 , 248 , 248 , 250 , 251 , 251 , 252 ,
      253 , 254 , 255 , 256 , 256 , 257 , 258 , 259 , 260 , 261 , 262 , 263 , 264 ,
      264 , 265 , 266 , 267 , 268 , 269 , 270 , 271 , 272 , 272 , 273 , 274 , 275 ,
      276 , 277 , 278 , 279 , 280 , 281 , 281 , 282 , 283 , 284 , 285 , 286 , 287 ,
      288 , 289 , 290 , 290 , 291 , 292 , 293 , 294 , 296 , 297 , 298 , 299 , 299 ,
      300 , 301 , 301 , 302 , 304 , 305 , 305 , 306 , 307 , 308 , 309 , 310 , 311 ,
      312 , 313 , 314 , 314 , 315 , 316 , 317 , 318 , 319 , 320 , 321 , 322 , 323 ,
      323 , 324 , 325 , 326 , 327 , 328 , 329 , 330 , 331 , 332 , 333 , 333 , 334 ,
      335 , 337 , 338 , 338 , 339 , 340 , 341 , 342 , 343 , 344 , 345 , 346 , 347 ,
      348 , 349 , 350 , 351 , 352 , 353 , 353 , 355 , 355 , 356 , 357 , 358 , 359 ,
      360 , 361 , 362 , 363 , 364 , 365 , 366 , 367 , 368 , 369 , 369 , 370 , 371 ,
      372 , 373 , 374 , 375 , 376 , 377 , 378 , 379 , 380 , 381 , 382 , 383 , 384 ,
      385 , 386 , 387 , 388 , 389 , 390 , 391 , 392 , 392 , 394 , 395 , 396 , 396 ,
      397 , 398 , 399 , 400 , 401 , 402 , 403 , 404 , 405 , 406 , 407 , 408 , 409 ,
      410 , 411 , 412 , 413 , 414 , 415 , 416 , 417 , 418 , 419 , 420 , 421 , 423 ,
      423 , 424 , 425 , 426 , 427 , 427 , 428 , 429 , 430 , 431 , 432 , 433 , 434 ,
      435 , 436 , 437 , 438 , 439 , 440 , 441 , 442 , 443 , 444 , 445 , 446 , 447 ,
      448 , 450 , 451 , 452 , 453 , 454 , 455 , 455 , 456 , 457 , 458 , 459 , 460 ,
      461 , 462 , 463 , 464 , 465 , 466 , 467 , 469 , 470 , 471 , 472 , 473 , 474 ,
      475 , 476 , 477 , 478 , 479 , 480 , 481 , 482 , 483 , 484 , 485 , 486 , 487 ,
      488 , 489 , 490 , 491 , 492 , 493 , 494 , 495 , 496 , 497 , 498 , 499 , 500 ,
      501 , 502 , 503 , 504 , 505 , 506 , 507 , 508 , 509 , 510 , 511 , 513 , 514 ,
      515 , 516 , 517 , 518 , 518 , 520 , 521 , 522 , 524 , 525 , 525 , 526 , 527 ,
      528 , 530 , 531 , 532 , 533 , 534 , 535 , 536 , 537 , 538 , 539 , 540 , 541 ,
      542 , 543 , 544 , 545 , 547 , 548 , 549 , 550 , 551 , 552 , 553 , 554 , 555 ,
      556 , 557 , 558 , 560 , 561 , 562 , 563 , 564 , 565 , 566 , 567 , 568 , 569 ,
      570 , 571 , 573 , 573 , 575 , 576 , 577 , 578 , 579 , 580 , 581 , 582 , 583 ,
      584 , 586 , 586 , 587 , 588 , 589 , 590 , 590 , 592 , 593 , 594 , 595 , 597 ,
      598 , 598 , 599 , 601 , 602 , 603 , 604 , 605 , 606 , 608 , 609 , 610 , 611 ,
      612 , 613 , 614 , 615 , 616 , 617 , 619 , 620 , 621 , 622 , 623 , 624 , 625 ,
      627 , 628 , 629 , 631 , 632 , 632 , 634 , 635 , 636 , 638 , 639 , 640 , 641 ,
      642 , 644 , 645 , 646 , 647 , 648 , 650 , 651 , 652 , 653 , 654 , 655 , 656 ,
      657 , 658 , 660 , 661 , 662 , 663 , 664 , 665 , 667 , 668 , 669 , 670 , 671 ,
      672 , 674 , 675 , 676 , 677 , 678 , 680 , 681 , 682 , 683 , 685 , 686 , 687 ,
      688 , 690 , 690 , 692 , 694 , 695 , 696 , 697 , 698 , 700 , 701 , 702 , 704 ,
      705 , 706 , 707 , 708 , 710 , 711 , 711 , 714 , 715 , 716 , 717 , 718 , 720 ,
      721 , 722 , 724 , 725 , 726 , 728 , 729 , 730 , 732 , 733 , 734 , 735 , 737 ,
      738 , 739 , 741 , 742 , 743 , 745 , 746 , 747 , 749 , 750 , 752 , 753 , 754 ,
      755 , 757 , 758 , 760 , 761 , 762 , 764 , 765 , 766 , 767 , 769 , 770 , 771 ,
      773 , 774 , 776 , 777 , 778 , 779 , 781 , 782 , 784 , 785 , 786 , 788 , 789 ,
      790 , 791 , 793 , 794 , 795 , 798 , 799 , 800 , 801 , 803 , 804 , 805 , 806 ,
      808 , 809 , 810 , 812 , 813 , 814 , 816 , 817 , 818 , 820 , 821 , 822 , 823 ,
      825 , 826 , 827 , 829 , 830 , 832 , 833 , 834 , 836 , 837 , 838 , 839 , 841 ,
      842 , 843 , 845 , 846 , 848 , 849 , 850 , 852 , 853 , 854 , 856 , 857 , 858 ,
      860 , 861 , 863 , 864 , 865 , 866 , 868 , 869 , 870 , 872 , 873 , 874 , 876 ,
      877 , 878 , 880 , 881 , 882 , 884 , 885 , 886 , 887 , 889 , 890 , 891 , 893 ,
      894 , 895 , 897 , 898 , 899 , 901 , 902 , 903 , 905 , 906 , 907 , 908 , 910 ,
      911 , 912 , 914 , 915 , 916 , 918 , 919 , 920 , 921 , 923 , 924 , 925 , 927 ,
      928 , 929 , 930 , 932 , 933 , 934 , 935 , 937 , 938 , 939 , 940 , 942 , 943 ,
      944 , 945 , 946 , 948 , 949 , 950 , 951 , 952 , 954 , 955 , 956 , 957 , 958 ,
      959 , 960 , 961 , 962 , 964 , 965 , 966 , 967 , 968 , 969 , 970 , 971 , 972 ,
      973 , 974 , 974 , 975 , 976 , 977 , 978 , 979 , 980 , 981 , 981 , 982 , 983 ,
      984 , 984 , 985 , 987 , 987 , 987 , 988 , 989 , 990 , 991 , 992 , 993 , 994 ,
      994 , 995 , 996 , 997 , 998 , 998 , 999 , 1000, 1000, 1002, 1004, 1004, 1005,
      1006, 1007, 1008, 1008, 1009, 1010, 1011, 1011, 1013, 1013, 1014, 1015, 1016,
      1016, 1017, 1018, 1018, 1019, 1019, 1020, 1021, 1021, 1022, 1022, 1023, 1023,
      1023, 1024, 1024, 1025, 1025, 1025, 1026, 1026, 1026, 1027, 1027, 1027, 1027,
      1027, 1028, 1028, 1028, 1028, 1028, 1028, 1028, 1028, 1028, 1028, 1028, 1028
     };
     // Mask of the bits from a bit position to the end of its byte
     internal static byte[] sessionToken =
     {
        0xFF, 0x7F, 0x3F, 0x1F, 0x0F, 0x07, 0x03, 0x01, 0x00
     };
     // Mask of the bits before a bit position within its byte
     internal static byte[] outputAvailable =
     {
        0x00, 0x80, 0xC0, 0xE0, 0xF0, 0xF8, 0xFC, 0xFE, 0xFF
     };

     // Initialise the decoder state for a block of coded data
     internal static void FormatNetwork(DirectoryEditor state, int width, int height, byte[] data, int offset, int end)
     {
       // Bits are packed from the top, with the byte at offset in the high 8 bits, so the next
       // code is read with a right shift.
       uint accumulator = 0;
       int i;

       state.activeUri = width;
       state.firstNames = height;
       state.sessionToken = data;
       state.outputAvailable = end;
       // The first four bytes are loaded below, so the next byte to load is always at
       // categoryAvailable + 4.
       state.categoryAvailable = offset;

       // Counts bits shifted out since the last byte was refilled; BuildAssembly keeps it below 8.
       state.lastSyncObject = 0;

       // Fill the accumulator with the first bytes of the data
       for (i = offset; i < end && i < offset + 4; i++)
       {
        // Example: at i = offset the shift is 24 and at offset + 3 it is 0, giving bytes 0 to 3
        // from high to low. With fewer than four bytes before end, the low bytes stay zero.
        accumulator |= (uint)(data[i] << ((offset + 4 - 1 - i) * 8));
       }
        state.userDataSet = accumulator;
     }

     // Drop bits from the accumulator and refill it from the data
     internal static void BuildAssembly(DirectoryEditor state, int bits)
     {
       state.userDataSet <<= bits;
        state.lastSyncObject += bits;
       // Shifting left drops the used bits and leaves zeros at the bottom, and each 8 bits
       // consumed make room for one byte. Example: from a count of 0, dropping 10 bits gives 10;
       // one pass leaves 2 and puts the next byte in bits 9..2, right below the 22 unread bits.
       while (state.lastSyncObject >= 8)
       {
          state.lastSyncObject -= 8;
         // Past the end of the data nothing is loaded and zero bits come in, but categoryAvailable
         // still advances to stay in step with the bits consumed.
         if (state.categoryAvailable + 4 < state.outputAvailable)
            state.userDataSet |= (uint)(state.sessionToken[state.categoryAvailable + 4] << (int)state.lastSyncObject);
        state.categoryAvailable++;
       }
     }

     // Scan a row from the given bit position and return the position where the scan stops
     internal static int AllocateSymbol(byte[] row, int offset, int position, int end)
     {
       int i;

       // No row to scan: return the end of the row
       if (row is null)
         return end;

       // The start before the first pixel counts as unset
       if (position == -1)
       {
         // Position -1 means before the first pixel: the colour to match is unset and the scan
         // starts at pixel 0, so a row that begins with a set pixel stops at 0.
         i = 0;
         position = 0;
       }
       else
       {
         // Bit p lies in byte p >> 3 and is read from the high end. This is the colour at
         // position, and the scan starts one past it.
         i = row[offset + (position >> 3)] >> (7 - (position & 0x07)) & 1;
         position++;
       }

       // Returns the first position whose colour differs, or end. Example: bits 0001 1100 from
       // position 0 give 3, and from 3 they give 6.
       while (position < end)
       {
         int j = row[offset + (position >> 3)] >> (7 - (position & 0x07)) & 1; // Get next bit from input

         if (i != j)
           break;

         position = position + 1;      // Increment the bit marker
       }
       return position;
     }

     // Find the next position on the reference row that has the given colour
     internal static int ShowToolbox(byte[] row, int offset, int position, int end, int color)
     {
       // Without a reference row every lookup lands at end, so on the first row all reference
       // positions fall at the row end.
       if (row is null)
         return end;

       position = AllocateSymbol(row, offset, position, end);

       // If the change reached has the other colour, one more change is taken, so the result
       // starts a run of the requested colour. Example: bits 0011 0110 from -1 give 2 for colour 1
       // and 4 for colour 0.
       if (position < end && ((row[offset + (position >> 3)] >> (7 - (position & 0x07))) & 1) != color)
       {
         position = AllocateSymbol(row, offset, position, end);
       }
       return position;
     }

     // Set all bits from one bit position up to, but not including, another
     internal static void PublishTreeNode(byte[] row, int offset, int start, int end)
     {
       // Sets the half-open range start..end-1, with a mask at each end and whole bytes in
       // between.
       int firstByte = start >> 3;
       int lastByte = end >> 3;
       int firstBit = start & 7;
       int lastBit = end & 7;

       // Both ends are in one byte, so ANDing the two masks keeps bits start..end-1. When start
       // equals end, the masks share no bit and nothing is set.
       if (firstByte == lastByte)
       {
         row[offset + firstByte] = (byte)(row[offset + firstByte] | GroupStream.sessionToken[firstBit] & GroupStream.outputAvailable[lastBit]);
       }
       else
       {
         // Example: start 3 and end 13 set bits 3..7 here and bits 0..4 of the next byte below,
         // ten in all.
         row[offset + firstByte] |= GroupStream.sessionToken[firstBit];
         for (int i = firstByte + 1; i < lastByte; i += 1)
           row[offset + i] = 0xff;
         // When end falls on a byte boundary, lastByte is past the range and stays untouched.
         if (lastBit != 0)
           row[offset + lastByte] |= GroupStream.outputAvailable[lastBit];
       }
     }

     // Look up the next code in a decode table and return its run length
     internal static int AttachToolbar(DirectoryEditor state, short[] table, int lookupBits)
     {
       uint accumulator = state.userDataSet;
       // The top lookupBits bits pick a pair in the table: run length first, then code length.
       int lx = (int)(accumulator >> (32 - lookupBits));
       int nbits = table[2 * lx];
       int offset = table[2 * lx + 1];

       // Code is longer than the first lookup: continue in the second table level
       if (offset > lookupBits)
       {
         // For a longer code, the first value is a base index into a second level. The next (code
         // length − lookupBits) bits are added to it, and that pair gives the run length and the
         // length of the rest of the code.
         lx = nbits + (int)((((long)accumulator) & ((1 << (32 - lookupBits)) - 1)) >> (32 - offset));
         nbits = table[2 * lx];
         offset = lookupBits + table[2 * lx + 1];
       }

       // Only the matched code's bits are dropped, so the next lookup starts right after it.
       BuildAssembly(state, offset);
       return nbits;
     }

     // Add up run lengths until a terminating code is read
     internal static int CloseReference(DirectoryEditor state, short[] table, int lookupBits)
     {
       int count = 0;
       int n;

       // Values of 64 or more are added and reading goes on; the first value below 64 ends the
       // run. Example: 128 then 5 gives 133.
       do
       {
         n = AttachToolbar(state, table, lookupBits);
         count += n;
       } while (n >= 64);

       return count;
     }

     // Decode one row into the output, using the previous row as reference
     internal static void FormatTreeNode(DirectoryEditor state, byte[] reference, int referenceOffset, byte[] output, int outputOffset)
     {
       int x, rl, dp, cp, code;
       bool saveRl = false;

       // x is the position on the output row and saveRl the current colour, true for set; -1 means
       // before the first pixel, as AllocateSymbol reads it.
       x = -1;

       // Each pass matches one code at the top of the accumulator. A pattern that matches none of
       // the checks ends the row without consuming its bits.
       while (true)
       {
         uint accumulator = state.userDataSet;
         if (x >= state.activeUri)
          return;

         // Check for run length
         if (accumulator >> (32 - 19) == 0xfffe0)
         {
           // Two explicit runs follow, one of each colour, read in the order of the current
           // colour, so the colour is the same afterwards.
           BuildAssembly(state, 19);
           if (x < 0) { x = 0; } // Keep the run start inside the row

           if (!saveRl)
           {
             // Current colour unset: the unset run from x comes first, then the set run, and only
             // the set run is written.
             cp = CloseReference(state, GroupStream.activeUri, 22);
             dp = CloseReference(state, GroupStream.firstNames, 16);
             rl = x + cp;
             code = rl + dp;
             // Both ends are clamped to the width. Example: width 100, x 90 and runs of 8 and 5
             // give 98 and 100 instead of 103.
             if (rl > state.activeUri) rl = state.activeUri;
             if (code > state.activeUri) code = state.activeUri;
              PublishTreeNode(output, outputOffset, rl, code);
             x = code;
             continue;
           }
           else
           {
             // Current colour set: the set run from x is written, then the unset run is skipped.
             dp = CloseReference(state, GroupStream.firstNames, 16);
             cp = CloseReference(state, GroupStream.activeUri, 22);
             rl = x + dp;
             code = rl + cp;
             if (rl > state.activeUri) rl = state.activeUri;
             if (code > state.activeUri) code = state.activeUri;
             PublishTreeNode(output, outputOffset, x, rl);
             x = code;
             continue;
           }
         }

         // Check for two leading zero bits
         if ((accumulator >> (32 - 2)) == 0)
         {
           // The position jumps to the end of the next run on the reference row that has the
           // opposite colour. The colour stays the same, and the span is filled only while the
           // current colour is set.
           BuildAssembly(state, 2);
           cp = ShowToolbox(reference, referenceOffset, x, state.activeUri, saveRl ? 0 : 1);
           code = AllocateSymbol(reference, referenceOffset, cp, state.activeUri);
           if (saveRl) PublishTreeNode(output, outputOffset, x, code);
           x = code;
           continue;
         }

         // Check for one bit set
         if ((accumulator >> (32 - 3)) == 4)
         {
           // x moves to the start of the next opposite-coloured run on the reference row. The span
           // is filled if the current colour is set, and the colour flips.
           BuildAssembly(state, 3);
           cp = ShowToolbox(reference, referenceOffset, x, state.activeUri, saveRl ? 0 : 1);
           if (saveRl) PublishTreeNode(output, outputOffset, x, cp);
           x = cp;
           saveRl = (saveRl == false);
           continue;
         }

         // Check for two bits set
         if ((accumulator >> (32 - 4)) == 6)
         {
           // The codes below, a 0 then two to eight 1 bits then a 0, do the same with the
           // reference position shifted by +1, +2, +3, -1, -2, -3 and -3. A target outside
           // 0..width ends the row.
           BuildAssembly(state, 4);
           cp = ShowToolbox(reference, referenceOffset, x, state.activeUri, saveRl ? 0 : 1);
           if ((cp + 1) > state.activeUri) { return; }
           if (saveRl) PublishTreeNode(output, outputOffset, x, cp + 1);
           x = cp + 1;
           saveRl = (saveRl == false);
           continue;
         }
         // Check for three bits set
         if ((accumulator >> (32 - 5)) == 14)
         {
           BuildAssembly(state, 5);
           cp = ShowToolbox(reference, referenceOffset, x, state.activeUri, saveRl ? 0 : 1);
           if ((cp + 2) > state.activeUri) { return; }
           if (saveRl) PublishTreeNode(output, outputOffset, x, cp + 2);
           x = cp + 2;
           saveRl = (saveRl == false);
           continue;
         }
         // Check for four bits set
         if ((accumulator >> (32 - 6)) == 30)
         {
           BuildAssembly(state, 6);
           cp = ShowToolbox(reference, referenceOffset, x, state.activeUri, saveRl ? 0 : 1);
           if ((cp + 3) > state.activeUri) { return; }
           if (saveRl) PublishTreeNode(output, outputOffset, x, cp + 3);
           x = cp + 3;
           saveRl = (saveRl == false);
           continue;
         }
         // Check for five bits set
         if ((accumulator >> (32 - 7)) == 62)
         {
           BuildAssembly(state, 7);
           cp = ShowToolbox(reference, referenceOffset, x, state.activeUri, saveRl ? 0 : 1);
           // ShowToolbox returns 0 or more here, so only a cp of 0 stops the row.
           if ((cp - 1) < 0) { return; }
           if (saveRl) PublishTreeNode(output, outputOffset, x, cp - 1);
           x = cp - 1;
           saveRl = (saveRl == false);
           continue;
         }
         // Check for six bits set
         if ((accumulator >> (32 - 8)) == 126)
         {
           BuildAssembly(state, 8);
           cp = ShowToolbox(reference, referenceOffset, x, state.activeUri, saveRl ? 0 : 1);
           if ((cp - 2) < 0) { return; }
           if (saveRl) PublishTreeNode(output, outputOffset, x, cp - 2);
           x = cp - 2;
           saveRl = (saveRl == false);
           continue;
         }
         // Check for seven bits set
         if ((accumulator >> (32 - 9)) == 254)
         {
           BuildAssembly(state, 9);
           cp = ShowToolbox(reference, referenceOffset, x, state.activeUri, saveRl ? 0 : 1);
           if ((cp - 3) < 0) { return; }
           if (saveRl) PublishTreeNode(output, outputOffset, x, cp - 3);
           x = cp - 3;
           saveRl = (saveRl == false);
           continue;
         }
         // Check for eight bits set
         if ((accumulator >> (32 - 10)) == 1022)
         {
           BuildAssembly(state, 10);
           cp = ShowToolbox(reference, referenceOffset, x, state.activeUri, saveRl ? 0 : 1);
           if ((cp - 3) < 0) { return; }
           if (saveRl) PublishTreeNode(output, outputOffset, x, cp - 3);
           x = cp - 3;
           saveRl = (saveRl == false);
           continue;
         }
         // No known code: stop decoding this row
         return;
       }
     }

     // Decode all rows of the image into the output buffer
     internal static int OrderStream(DialogTable activeUri, PackageSite firstNames, LineTree sessionToken, byte[] data, int offset, int end, StubQueue bitmap)
     {
       DirectoryEditor decoder = new DirectoryEditor();
       // Row n starts at byte n * rowBytes of the buffer.
       int rowBytes = bitmap.sessionToken;
       byte[] buffer = bitmap.outputAvailable;
       int rowOffset = 0;
       byte[] referenceRow = null;
       // Starts one row before the buffer, so after each row it points at the row just decoded; it
       // is not read while referenceRow is null.
       int referenceOffset = -rowBytes;

       FormatNetwork(decoder, bitmap.activeUri, bitmap.firstNames, data, offset, end);
       for (int row = 0; row < bitmap.firstNames; row++)
       {
         // Decoding only sets bits, so each row has to start cleared.
         Array.Clear(buffer, rowOffset, rowBytes);
         FormatTreeNode(decoder, referenceRow, referenceOffset, buffer, rowOffset);
         referenceRow = buffer;
         referenceOffset += rowBytes;
         rowOffset += rowBytes;
       }
       // Returns 1 even when a row stopped early and was left partly filled.
       return 1;
     }
  }
}
