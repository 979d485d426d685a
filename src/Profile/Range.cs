/*
 * Holds a float range with a current value and gives it value equality. Two ranges are equal when
 * all four properties match exactly, and the hash combines the same four.
 */
using System;

namespace QuickScanToolModels.Profile
{
    public class Range
    {
        public float Min { get; set; }
        public float Max { get; set; }
        public float Step { get; set; }
        public float Value { get; set; }

        public override bool Equals(object obj)
        {
            // Anything that isn't a Range, including null, compares unequal.
            Range that = obj as Range;
            if (that == null)
            {
                return false;
            }

            return (
                this.Min == that.Min &&
                this.Max == that.Max &&
                this.Step == that.Step &&
                this.Value == that.Value);
        }

        /// <summary>
        /// Hashes the fields that Equals compares, so equal ranges hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return (Min, Max, Step, Value).GetHashCode();
        }
    }
}
