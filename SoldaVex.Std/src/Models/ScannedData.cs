/*
 * Immutable scan record of a symbology and its data, with the data cut to 20 characters and
 * instances compared by value.
 */
using System;

namespace SoldaVex.Std.Models
{
    public class ScannedData : IEquatable<ScannedData>
    {
        public string Symbology { get; private set; }

        public string Data { get; private set; }


        public ScannedData(string symbology, string data)
        {
            Symbology = symbology;

            // A null data argument throws here; a 25-character code keeps only its first 20
            // characters.
            if (data.Length > 20)
            {
                this.Data = data.Substring(0, 20);
            }
            else
            {
                this.Data = data;
            }
        }

        public bool Equals(ScannedData other)
        {
            if (other == null)
                return false;

            // An instance with a null Symbology or Data is never equal to anything, not even to
            // itself.
            if (this.Symbology == null || other?.Symbology == null)
                return false;

            if (this.Data == null || other.Data == null)
                return false;

            // String comparison is ordinal and case-sensitive.
            if (this.Symbology != other.Symbology)
                return false;

            if (this.Data != other.Data)
                return false;

            return true;
        }
    }
}
