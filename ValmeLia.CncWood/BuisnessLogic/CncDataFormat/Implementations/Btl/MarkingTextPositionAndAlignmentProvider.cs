/*
 * Maps a marking text's settings to the integer alignment code used for a BTL marking. The
 * constructor fills a lookup keyed by the text flag, vertical position and horizontal position
 * joined into one string. CalculateNumber builds the same kind of key from a BTLxXml.TextType and
 * reads the code from that lookup. A rotated overlapping text skips the lookup and gets its own
 * fixed code, and a missing key or any exception falls back to a default.
 */
using System;
using System.Collections.Generic;
using ValmeLia.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig;

namespace ValmeLia.CncWood.BuisnessLogic.CncDataFormat.Implementations.Btl
{
    public class MarkingTextPositionAndAlignmentProvider
    {
        /// <summary>
        /// Keys are the three enum member names joined with no separator, in the order text flag,
        /// vertical, horizontal; for example Yes, Up and Left give "YesUpLeft".
        /// </summary>
        private Dictionary<string, int> _positionBits;

        /// <summary>
        /// Adds one entry for each combination of Yes/No, Up/Center/Down and Left/Center/Right,
        /// eighteen in all. Dictionary.Add throws on a repeated key, so each joined string must be
        /// distinct.
        /// </summary>
        public MarkingTextPositionAndAlignmentProvider()
        {
            _positionBits = new Dictionary<string, int>();

            _positionBits.Add(
                $"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Up}{BtlMarkingHorizontalPosition.Left}",
                147);
            _positionBits.Add(
                $"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Up}{BtlMarkingHorizontalPosition.Center}",
                163);
            _positionBits.Add(
                $"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Up}{BtlMarkingHorizontalPosition.Right}",
                195);

            _positionBits.Add(
                $"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Center}{BtlMarkingHorizontalPosition.Left}",
                149);
            _positionBits.Add(
                $"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Center}{BtlMarkingHorizontalPosition.Center}",
                165);
            _positionBits.Add(
                $"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Center}{BtlMarkingHorizontalPosition.Right}",
                197);

            _positionBits.Add(
                $"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Down}{BtlMarkingHorizontalPosition.Left}",
                153);
            _positionBits.Add(
                $"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Down}{BtlMarkingHorizontalPosition.Center}",
                169);
            _positionBits.Add(
                $"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Down}{BtlMarkingHorizontalPosition.Right}",
                201);

            _positionBits.Add(
                $"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Up}{BtlMarkingHorizontalPosition.Left}",
                146);
            _positionBits.Add(
                $"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Up}{BtlMarkingHorizontalPosition.Center}",
                162);
            _positionBits.Add(
                $"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Up}{BtlMarkingHorizontalPosition.Right}",
                194);

            _positionBits.Add(
                $"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Center}{BtlMarkingHorizontalPosition.Left}",
                148);
            _positionBits.Add(
                $"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Center}{BtlMarkingHorizontalPosition.Center}",
                164);
            _positionBits.Add(
                $"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Center}{BtlMarkingHorizontalPosition.Right}",
                196);

            _positionBits.Add(
                $"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Down}{BtlMarkingHorizontalPosition.Left}",
                152);
            _positionBits.Add(
                $"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Down}{BtlMarkingHorizontalPosition.Center}",
                168);
            _positionBits.Add(
                $"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Down}{BtlMarkingHorizontalPosition.Right}",
                200);
        }

        public int CalculateNumber(BTLxXml.TextType txt)
        {
            // This fallback equals the entry for Yes, Center, Right. It is returned when no key
            // matches or when an exception is swallowed below.
            int btlMarkingAlignment = 197;
            try
            {
                // Checked before the lookup, so a rotated overlapping text returns 1093 whatever
                // its text flag and positions are.
                if (txt.RotatedAsOverllaping)
                {
                    return 1093;
                }

                // Matches only when the three properties format to the same text as the enum
                // members used in the constructor; any other text keeps the fallback.
                string bitConfig = $"{txt.TextYesNo}{txt.VerticalPosition}{txt.HorizontalPosition}";
                if (_positionBits.ContainsKey(bitConfig))
                {
                    btlMarkingAlignment = _positionBits[bitConfig];
                }

            }
            catch (Exception) { }
            // Exceptions such as one from a null txt are swallowed, so the method returns a code
            // instead of throwing.
            return btlMarkingAlignment;
        }
    }
}
