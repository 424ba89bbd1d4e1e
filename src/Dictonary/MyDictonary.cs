/*
 * Builds, per instance, a lookup table from readable command names to ten-byte request frames. All
 * the work happens in the constructor, which fills the public AuroraCommands dictionary through a
 * fixed sequence of Add calls, so every entry is present once construction returns. Every frame
 * starts with a zero byte. Entries of one kind share the second byte, and later bytes carry an
 * index or sub-selector; the remaining positions stay zero. Nothing here sends, validates or
 * parses data: callers fetch a frame by its exact key and use the bytes as stored.
 */
using System;
using System.Collections.Generic;

namespace Dictonary
{
    /// <summary>
    /// Holds no logic beyond construction, so creating an instance is the only setup a caller needs
    /// before reading AuroraCommands.
    /// </summary>
    public class MyDictonary
    {
        /// <summary>
        /// Public and mutable: the default string comparer makes lookups ordinal and
        /// case-sensitive, the indexer throws KeyNotFoundException for an unknown name, and any
        /// caller can add, remove or overwrite entries, or change bytes inside a stored array, for
        /// this instance only.
        /// </summary>
        public Dictionary<string, byte[]> AuroraCommands = new Dictionary<string, byte[]>();

        /// <summary>
        /// Each Add throws ArgumentException if its key is already present, so a repeated name
        /// anywhere in this list makes the constructor fail and no instance is produced. Keep every
        /// new key distinct from all the others, including those in later groups.
        /// </summary>
        public MyDictonary()
        {
            // Every array in this constructor has exactly ten elements, with byte 0 always zero.
            // Frames that take no selector, like this one, differ from their neighbours only in
            // the second byte.
            AuroraCommands.Add("State request", new byte[] {0, 50, 0, 0, 0, 0, 0, 0, 0, 0});
            AuroraCommands.Add("Serial Number Reading", new byte[] { 0, 63, 0, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Version Reading", new byte[] { 0, 58, 0, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("P/N Reading", new byte[] { 0, 52, 0, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Internal E2PROM reading", new byte[] { 0, 54, 0, 0, 0, 0, 0, 0, 0, 0 });
            // The plain read entry has its third byte at zero. The named entries that follow reuse
            // the same second byte and put a selector in the third byte.
            AuroraCommands.Add("Variable Reading", new byte[] { 0, 56, 0, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: SW version (1)", new byte[] { 0, 56, 0x65, 0, 0, 0, 0, 0, 0, 0 });
            // Differs from the "(1)" entry above only in the third byte, 0x01 against 0x65, so the
            // two keys yield different frames.
            AuroraCommands.Add("Variable: SW version", new byte[] { 0, 56, 0x01, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: Input mode", new byte[] { 0, 56, 0x69, 0, 0, 0, 0, 0, 0, 0 });
            // Here and below, the third byte may match a numbered entry later in the list. For
            // example, ZSET Max, VSET and FSET carry the same bytes as "Variable: 39", "Variable:
            // 201" and "Variable: 202". These are still separate array objects, so changing one
            // leaves the other untouched.
            AuroraCommands.Add("Variable: Clock set", new byte[] { 0, 56, 0xCB, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: SW sub-version (A)", new byte[] { 0, 56, 0x6E, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: SW sub-version (B)", new byte[] { 0, 56, 0x1C, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: FSET", new byte[] { 0, 56, 0xCA, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: ZSET Min", new byte[] { 0, 56, 0x10, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: MPPT Mode", new byte[] { 0, 56, 0x1A, 0, 0, 0, 0, 0, 0, 0 });
            // Same bytes as "Variable: 39": 0x27 is 39 in decimal.
            AuroraCommands.Add("Variable: ZSET Max", new byte[] { 0, 56, 0x27, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: VSET", new byte[] { 0, 56, 0xC9, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: Grid-standard code", new byte[] { 0, 56, 0x8, 0, 0, 0, 0, 0, 0, 0 });
            // Returns to a selector-free frame: only the second byte, 65, is set.
            AuroraCommands.Add("Manufacturing Week and Year reading", new byte[] { 0, 65, 0, 0, 0, 0, 0, 0, 0, 0 });

            //All measured variables
            AuroraCommands.Add("Variable: 4", new byte[] { 0, 56, 0x04, 0, 0, 0, 0, 0, 0, 0 });
            // In the numbered read group, the decimal number in each key equals the third byte
            // written in hex, with the second byte fixed at 56. For example, "Variable: 5" → 0x05
            // and "Variable: 127" → 0x7F. Adding an entry by this pattern means converting the
            // key's number to hex for the third byte.
            AuroraCommands.Add("Variable: 5", new byte[] { 0, 56, 0x05, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: 9", new byte[] { 0, 56, 0x09, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: 10", new byte[] { 0, 56, 0x0A, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: 11", new byte[] { 0, 56, 0x0B, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: 15", new byte[] { 0, 56, 0x0F, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: 17", new byte[] { 0, 56, 0x11, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: 18", new byte[] { 0, 56, 0x12, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: 21", new byte[] { 0, 56, 0x15, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: 22", new byte[] { 0, 56, 0x16, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: 23", new byte[] { 0, 56, 0x17, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: 24", new byte[] { 0, 56, 0x18, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: 27", new byte[] { 0, 56, 0x1B, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: 34", new byte[] { 0, 56, 0x22, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: 35", new byte[] { 0, 56, 0x23, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: 38", new byte[] { 0, 56, 0x26, 0, 0, 0, 0, 0, 0, 0 });
            // 0x27 = 2·16 + 7 = 39, matching the key. It is the same frame content as "Variable:
            // ZSET Max" above.
            AuroraCommands.Add("Variable: 39", new byte[] { 0, 56, 0x27, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: 45", new byte[] { 0, 56, 0x2D, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: 46", new byte[] { 0, 56, 0x2E, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: 47", new byte[] { 0, 56, 0x2F, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: 48", new byte[] { 0, 56, 0x30, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: 49", new byte[] { 0, 56, 0x31, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: 50", new byte[] { 0, 56, 0x32, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: 51", new byte[] { 0, 56, 0x33, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: 52", new byte[] { 0, 56, 0x34, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: 53", new byte[] { 0, 56, 0x35, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: 54", new byte[] { 0, 56, 0x36, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: 62", new byte[] { 0, 56, 0x3E, 0, 0, 0, 0, 0, 0, 0 });
            // 0x48 = 4·16 + 8 = 72, following the decimal-key-to-hex-byte rule.
            AuroraCommands.Add("Variable: 72", new byte[] { 0, 56, 0x48, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: 73", new byte[] { 0, 56, 0x49, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: 74", new byte[] { 0, 56, 0x4A, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: 76", new byte[] { 0, 56, 0x4C, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: 77", new byte[] { 0, 56, 0x4D, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: 79", new byte[] { 0, 56, 0x4F, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: 81", new byte[] { 0, 56, 0x51, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: 85", new byte[] { 0, 56, 0x55, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: 87", new byte[] { 0, 56, 0x57, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: 88", new byte[] { 0, 56, 0x58, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: 89", new byte[] { 0, 56, 0x59, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: 90", new byte[] { 0, 56, 0x5A, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: 93", new byte[] { 0, 56, 0x5D, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: 94", new byte[] { 0, 56, 0x5E, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: 95", new byte[] { 0, 56, 0x5F, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: 96", new byte[] { 0, 56, 0x60, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: 97", new byte[] { 0, 56, 0x61, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: 98", new byte[] { 0, 56, 0x62, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: 111", new byte[] { 0, 56, 0x6F, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: 112", new byte[] { 0, 56, 0x70, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: 114", new byte[] { 0, 56, 0x72, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: 115", new byte[] { 0, 56, 0x73, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: 117", new byte[] { 0, 56, 0x75, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: 118", new byte[] { 0, 56, 0x76, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: 121", new byte[] { 0, 56, 0x79, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: 122", new byte[] { 0, 56, 0x7A, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: 123", new byte[] { 0, 56, 0x7B, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: 124", new byte[] { 0, 56, 0x7C, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: 127", new byte[] { 0, 56, 0x7F, 0, 0, 0, 0, 0, 0, 0 });
            // Values above 127 still fit in a byte: 0x8F is 143, stored unsigned in the byte
            // array.
            AuroraCommands.Add("Variable: 143", new byte[] { 0, 56, 0x8F, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: 144", new byte[] { 0, 56, 0x90, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: 165", new byte[] { 0, 56, 0xA5, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: 166", new byte[] { 0, 56, 0xA6, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: 167", new byte[] { 0, 56, 0xA7, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: 168", new byte[] { 0, 56, 0xA8, 0, 0, 0, 0, 0, 0, 0 });
            // 0xC9 = 12·16 + 9 = 201. This frame has the same content as "Variable: VSET", and the
            // next entry matches "Variable: FSET".
            AuroraCommands.Add("Variable: 201", new byte[] { 0, 56, 0xC9, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: 202", new byte[] { 0, 56, 0xCA, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: 211", new byte[] { 0, 56, 0xD3, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: 219", new byte[] { 0, 56, 0xDB, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: 226", new byte[] { 0, 56, 0xE2, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: 241", new byte[] { 0, 56, 0xF1, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: 249", new byte[] { 0, 56, 0xF9, 0, 0, 0, 0, 0, 0, 0 });
            // 0xFA = 250 is the highest index in the read group. Any new index must stay at or
            // below 0xFF, or the array initializer will not compile as a byte.
            AuroraCommands.Add("Variable: 250", new byte[] { 0, 56, 0xFA, 0, 0, 0, 0, 0, 0, 0 });

            //All editable setting variables.
            AuroraCommands.Add("Variable Set: 4", new byte[] { 0, 55, 0x04, 0, 0, 0, 0, 0, 0, 0 });
            // The set group mirrors the read naming with the "Variable Set: " prefix and second
            // byte 55 instead of 56. The third byte again equals the key's decimal number in hex,
            // so "Variable Set: 5" → 0x05. Every index in this group also appears in the read
            // group, but not every read index appears here.
            AuroraCommands.Add("Variable Set: 5", new byte[] { 0, 55, 0x05, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 9", new byte[] { 0, 55, 0x09, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 10", new byte[] { 0, 55, 0x0A, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 11", new byte[] { 0, 55, 0x0B, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 15", new byte[] { 0, 55, 0x0F, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 17", new byte[] { 0, 55, 0x11, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 18", new byte[] { 0, 55, 0x12, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 21", new byte[] { 0, 55, 0x15, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 22", new byte[] { 0, 55, 0x16, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 23", new byte[] { 0, 55, 0x17, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 24", new byte[] { 0, 55, 0x18, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 27", new byte[] { 0, 55, 0x1B, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 34", new byte[] { 0, 55, 0x22, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 35", new byte[] { 0, 55, 0x23, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 38", new byte[] { 0, 55, 0x26, 0, 0, 0, 0, 0, 0, 0 });
            // 0x27 = 39, the same index as the read entry "Variable: 39"; only the second byte, 55
            // against 56, separates the two frames.
            AuroraCommands.Add("Variable Set: 39", new byte[] { 0, 55, 0x27, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 45", new byte[] { 0, 55, 0x2D, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 46", new byte[] { 0, 55, 0x2E, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 47", new byte[] { 0, 55, 0x2F, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 48", new byte[] { 0, 55, 0x30, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 49", new byte[] { 0, 55, 0x31, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 50", new byte[] { 0, 55, 0x32, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 51", new byte[] { 0, 55, 0x33, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 52", new byte[] { 0, 55, 0x34, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 53", new byte[] { 0, 55, 0x35, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 54", new byte[] { 0, 55, 0x36, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 62", new byte[] { 0, 55, 0x3E, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 72", new byte[] { 0, 55, 0x48, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 73", new byte[] { 0, 55, 0x49, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 74", new byte[] { 0, 55, 0x4A, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 76", new byte[] { 0, 55, 0x4C, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 77", new byte[] { 0, 55, 0x4D, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 79", new byte[] { 0, 55, 0x4F, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 81", new byte[] { 0, 55, 0x51, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 85", new byte[] { 0, 55, 0x55, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 87", new byte[] { 0, 55, 0x57, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 88", new byte[] { 0, 55, 0x58, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 89", new byte[] { 0, 55, 0x59, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 90", new byte[] { 0, 55, 0x5A, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 93", new byte[] { 0, 55, 0x5D, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 94", new byte[] { 0, 55, 0x5E, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 95", new byte[] { 0, 55, 0x5F, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 96", new byte[] { 0, 55, 0x60, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 97", new byte[] { 0, 55, 0x61, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 98", new byte[] { 0, 55, 0x62, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 111", new byte[] { 0, 55, 0x6F, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 112", new byte[] { 0, 55, 0x70, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 114", new byte[] { 0, 55, 0x72, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 115", new byte[] { 0, 55, 0x73, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 117", new byte[] { 0, 55, 0x75, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 118", new byte[] { 0, 55, 0x76, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 121", new byte[] { 0, 55, 0x79, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 122", new byte[] { 0, 55, 0x7A, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 123", new byte[] { 0, 55, 0x7B, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 124", new byte[] { 0, 55, 0x7C, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 127", new byte[] { 0, 55, 0x7F, 0, 0, 0, 0, 0, 0, 0 });
            // This group goes straight from 0x8F (143) to 0xA5 (165). A key is defined only by its
            // own Add line, so looking up a set name for any other index throws
            // KeyNotFoundException.
            AuroraCommands.Add("Variable Set: 143", new byte[] { 0, 55, 0x8F, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 165", new byte[] { 0, 55, 0xA5, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 166", new byte[] { 0, 55, 0xA6, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 167", new byte[] { 0, 55, 0xA7, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 168", new byte[] { 0, 55, 0xA8, 0, 0, 0, 0, 0, 0, 0 });
            // 0xC9 = 201. After this entry the set group continues at 241; only the entries listed
            // here exist under the "Variable Set: " prefix.
            AuroraCommands.Add("Variable Set: 201", new byte[] { 0, 55, 0xC9, 0, 0, 0, 0, 0, 0, 0 });

            AuroraCommands.Add("Variable Set: 241", new byte[] { 0, 55, 0xF1, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 249", new byte[] { 0, 55, 0xF9, 0, 0, 0, 0, 0, 0, 0 });
            // 0xFA = 250 closes the set group, mirroring the last read entry.
            AuroraCommands.Add("Variable Set: 250", new byte[] { 0, 55, 0xFA, 0, 0, 0, 0, 0, 0, 0 });
            
            // These two named reads use second byte 56 with third bytes 0x50 (80) and 0x52 (82).
            // Neither index has a numbered "Variable: " key above, so these names are the only way
            // to reach these frames.
            AuroraCommands.Add("Variable: Actual CosPhi", new byte[] { 0, 56, 0x50, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: BDEW mode enable", new byte[] { 0, 56, 0x52, 0, 0, 0, 0, 0, 0, 0 });

            // Mixes notations with its neighbours: 82 here is written in decimal, while the
            // entries below use hex for the second byte. The value is what counts, not how it is
            // written.
            AuroraCommands.Add("Read SW sub-version (C)", new byte[] { 0, 82, 0x02, 0, 0, 0, 0, 0, 0, 0 });

            // Most of the entries in this block share second byte 0x53 and differ only in the
            // third byte. For example, 0x73 and 0x7F give the two timeout reads, and 0x84 to 0x87
            // give the four power-reduction reads.
            AuroraCommands.Add("Reactive Power - Read Timeout", new byte[] { 0, 0x53, 0x73, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Reactive Power - Read Timeout 2", new byte[] { 0, 0x53, 0x7F, 0, 0, 0, 0, 0, 0, 0 });
            // Unlike its neighbours, this entry uses second byte 0x3B with third byte 0x41, while
            // its "2" counterpart uses 0x53 with 0x88.
            AuroraCommands.Add("Reactive Power - Read CosPhi Set", new byte[] { 0, 0x3B, 0x41, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Reactive Power - Read CosPhi Set 2", new byte[] { 0, 0x53, 0x88, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Power Reduction - Read Timeout", new byte[] { 0, 0x53, 0x84, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Power Reduction - Read PL-ON", new byte[] { 0, 0x53, 0x85, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Power Reduction - Read Limitation", new byte[] { 0, 0x53, 0x86, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Power Reduction - Read Smooth", new byte[] { 0, 0x53, 0x87, 0, 0, 0, 0, 0, 0, 0 });
            // A frame with only the second byte set. Sending the same bytes twice is not
            // distinguished here; any toggling behaviour lies outside this table.
            AuroraCommands.Add("Toggle service mode", new byte[] { 0, 0x54, 0, 0, 0, 0, 0, 0, 0, 0 });

            // Written in hex, 0x37 equals 55 and 0x38 equals 56, the same second bytes as the
            // "Variable Set: " and "Variable: " groups. The lock entries pair Set and Get on the
            // same third bytes, 0xEA to 0xED.
            AuroraCommands.Add("Set Lock-in 1", new byte[] { 0, 0x37, 0xEA, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Set Lock-out 1", new byte[] { 0, 0x37, 0xEB, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Set Lock-in 2", new byte[] { 0, 0x37, 0xEC, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Set Lock-out 2", new byte[] { 0, 0x37, 0xED, 0, 0, 0, 0, 0, 0, 0 });

            // Each Get frame here matches its Set counterpart above except in the second byte,
            // 0x38 instead of 0x37. For example, "Get Lock-out 2" is 0x38, 0xED and "Set Lock-out
            // 2" is 0x37, 0xED.
            AuroraCommands.Add("Get Lock-in 1", new byte[] { 0, 0x38, 0xEA, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Get Lock-out 1", new byte[] { 0, 0x38, 0xEB, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Get Lock-in 2", new byte[] { 0, 0x38, 0xEC, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Get Lock-out 2", new byte[] { 0, 0x38, 0xED, 0, 0, 0, 0, 0, 0, 0 });

            // In the curve entries, the fourth byte encodes point and axis: X n uses 2n and Y n
            // uses 2n+1. X0 through X3 map to 0, 2, 4, 6 and Y0 through Y3 map to 1, 3, 5, 7. The
            // third byte is 0x00 for this first Get series.
            AuroraCommands.Add("Get Reactive Power X0", new byte[] { 0, 0x7A, 0, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Get Reactive Power X1", new byte[] { 0, 0x7A, 0, 0x02, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Get Reactive Power X2", new byte[] { 0, 0x7A, 0, 0x04, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Get Reactive Power X3", new byte[] { 0, 0x7A, 0, 0x06, 0, 0, 0, 0, 0, 0 });
            // Y0 → 0x01 = 2·0 + 1. The Y entries are listed after all the X entries, but the
            // fourth byte interleaves them with X.
            AuroraCommands.Add("Get Reactive Power Y0", new byte[] { 0, 0x7A, 0, 0x01, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Get Reactive Power Y1", new byte[] { 0, 0x7A, 0, 0x03, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Get Reactive Power Y2", new byte[] { 0, 0x7A, 0, 0x05, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Get Reactive Power Y3", new byte[] { 0, 0x7A, 0, 0x07, 0, 0, 0, 0, 0, 0 });

            // Set frames use third byte 0x10, which is the Get byte 0x00 with 0x10 added. The
            // fourth byte follows the same 2n / 2n+1 rule as the Get entries.
            AuroraCommands.Add("Set Reactive Power X0", new byte[] { 0, 0x7A, 0x10, 0, 0, 0, 0, 0, 0, 0 });
            // The explicit 0x00 values in positions 4 to 6 are equal to the plain zeros used
            // elsewhere, so these frames have the same layout as X0.
            AuroraCommands.Add("Set Reactive Power X1", new byte[] { 0, 0x7A, 0x10, 0x02, 0x00, 0x00, 0x00, 0, 0, 0 });
            AuroraCommands.Add("Set Reactive Power X2", new byte[] { 0, 0x7A, 0x10, 0x04, 0x00, 0x00, 0x00, 0, 0, 0 });
            AuroraCommands.Add("Set Reactive Power X3", new byte[] { 0, 0x7A, 0x10, 0x06, 0x00, 0x00, 0x00, 0, 0, 0 });

            // Y0 → fourth byte 0x01. Together with third byte 0x10, this makes Y0 differ from "Get
            // Reactive Power Y0" only in the third byte.
            AuroraCommands.Add("Set Reactive Power Y0", new byte[] { 0, 0x7A, 0x10, 0x01, 0x00, 0x00, 0x00, 0, 0, 0 });
            AuroraCommands.Add("Set Reactive Power Y1", new byte[] { 0, 0x7A, 0x10, 0x03, 0x00, 0x00, 0x00, 0, 0, 0 });
            AuroraCommands.Add("Set Reactive Power Y2", new byte[] { 0, 0x7A, 0x10, 0x05, 0x00, 0x00, 0x00, 0, 0, 0 });
            AuroraCommands.Add("Set Reactive Power Y3", new byte[] { 0, 0x7A, 0x10, 0x07, 0x00, 0x00, 0x00, 0, 0, 0 });

            // The second curve series uses third byte 0x01 for Get and 0x11 for Set, again a
            // difference of 0x10. The X/Y fourth-byte rule is unchanged. For example, "Get
            // Reactive Power 2 Y2" → 0x01, 0x05.
            AuroraCommands.Add("Get Reactive Power 2 X0", new byte[] { 0, 0x7A, 0x01, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Get Reactive Power 2 X1", new byte[] { 0, 0x7A, 0x01, 0x02, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Get Reactive Power 2 X2", new byte[] { 0, 0x7A, 0x01, 0x04, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Get Reactive Power 2 X3", new byte[] { 0, 0x7A, 0x01, 0x06, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Get Reactive Power 2 Y0", new byte[] { 0, 0x7A, 0x01, 0x01, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Get Reactive Power 2 Y1", new byte[] { 0, 0x7A, 0x01, 0x03, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Get Reactive Power 2 Y2", new byte[] { 0, 0x7A, 0x01, 0x05, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Get Reactive Power 2 Y3", new byte[] { 0, 0x7A, 0x01, 0x07, 0, 0, 0, 0, 0, 0 });

            // "Set Reactive Power 2 Y3" later in this block traces to third byte 0x11 and fourth
            // byte 2·3 + 1 = 0x07.
            AuroraCommands.Add("Set Reactive Power 2 X0", new byte[] { 0, 0x7A, 0x11, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Set Reactive Power 2 X1", new byte[] { 0, 0x7A, 0x11, 0x02, 0x00, 0x00, 0x00, 0, 0, 0 });
            AuroraCommands.Add("Set Reactive Power 2 X2", new byte[] { 0, 0x7A, 0x11, 0x04, 0x00, 0x00, 0x00, 0, 0, 0 });
            AuroraCommands.Add("Set Reactive Power 2 X3", new byte[] { 0, 0x7A, 0x11, 0x06, 0x00, 0x00, 0x00, 0, 0, 0 });

            AuroraCommands.Add("Set Reactive Power 2 Y0", new byte[] { 0, 0x7A, 0x11, 0x01, 0x00, 0x00, 0x00, 0, 0, 0 });
            AuroraCommands.Add("Set Reactive Power 2 Y1", new byte[] { 0, 0x7A, 0x11, 0x03, 0x00, 0x00, 0x00, 0, 0, 0 });
            AuroraCommands.Add("Set Reactive Power 2 Y2", new byte[] { 0, 0x7A, 0x11, 0x05, 0x00, 0x00, 0x00, 0, 0, 0 });
            AuroraCommands.Add("Set Reactive Power 2 Y3", new byte[] { 0, 0x7A, 0x11, 0x07, 0x00, 0x00, 0x00, 0, 0, 0 });

            // Continues the third-byte scheme on the same second byte, 0x7A: 0x20 goes with the
            // first series (0x00/0x10) and 0x21 with the second (0x01/0x11), with the fourth byte
            // left at zero.
            AuroraCommands.Add("Curve Reset 1", new byte[] { 0, 0x7A, 0x20, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Curve Reset 2", new byte[] { 0, 0x7A, 0x21, 0, 0, 0, 0, 0, 0, 0 });

            // These last two entries each use their own second byte, 0x97 and 0x98, with third
            // byte 0x01. Both values are above 127 and are stored unsigned.
            AuroraCommands.Add("Power Reduction On Demand", new byte[] { 0, 0x97, 0x01, 0, 0, 0, 0, 0, 0, 0 });
            // Last Add in the constructor. Any entry added after this line becomes available once
            // construction finishes, like all the others.
            AuroraCommands.Add("Reactive Power On Demand", new byte[] { 0, 0x98, 0x01, 0, 0, 0, 0, 0, 0, 0 });
        }
    }
}
