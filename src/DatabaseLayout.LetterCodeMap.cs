/*
 * Builds a lookup in firstNames that gives each ASCII letter a number from 1 to 52, lowercase
 * first and then uppercase. It leaves no other character as a key.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace IXVAVIK.Applications.PDFXplorer
{
    partial class DatabaseLayout
    {
        /// <summary>
        /// Fills firstNames from scratch each time it runs, so calling it again resets every entry
        /// to the same values.
        /// </summary>
        private static void EnableVector()
        {
            // A new Dictionary replaces any earlier one, so entries added elsewhere before this
            // call are dropped.
            firstNames = new Dictionary<char, int>();
            // Lowercase letters run 1 to 26 in alphabet order, so 'c' maps to 3.
            firstNames['a'] = 1;
            firstNames['b'] = 2;
            firstNames['c'] = 3;
            firstNames['d'] = 4;
            firstNames['e'] = 5;
            firstNames['f'] = 6;
            firstNames['g'] = 7;
            firstNames['h'] = 8;
            firstNames['i'] = 9;
            firstNames['j'] = 10;
            firstNames['k'] = 11;
            firstNames['l'] = 12;
            firstNames['m'] = 13;
            firstNames['n'] = 14;
            firstNames['o'] = 15;
            firstNames['p'] = 16;
            firstNames['q'] = 17;
            firstNames['r'] = 18;
            firstNames['s'] = 19;
            firstNames['t'] = 20;
            firstNames['u'] = 21;
            firstNames['v'] = 22;
            firstNames['w'] = 23;
            firstNames['x'] = 24;
            firstNames['y'] = 25;
            firstNames['z'] = 26;
            // Uppercase letters continue after the lowercase ones, offset by 26: 'A' is 27 and 'C'
            // is 29.
            firstNames['A'] = 27;
            firstNames['B'] = 28;
            firstNames['C'] = 29;
            firstNames['D'] = 30;
            firstNames['E'] = 31;
            firstNames['F'] = 32;
            firstNames['G'] = 33;
            firstNames['H'] = 34;
            firstNames['I'] = 35;
            firstNames['J'] = 36;
            firstNames['K'] = 37;
            firstNames['L'] = 38;
            firstNames['M'] = 39;
            firstNames['N'] = 40;
            firstNames['O'] = 41;
            firstNames['P'] = 42;
            firstNames['Q'] = 43;
            firstNames['R'] = 44;
            firstNames['S'] = 45;
            firstNames['T'] = 46;
            firstNames['U'] = 47;
            firstNames['V'] = 48;
            firstNames['W'] = 49;
            firstNames['X'] = 50;
            firstNames['Y'] = 51;
            // 'Z' closes the range at 52, and digits or accented letters have no key.
            firstNames['Z'] = 52;
        }
    }
}
