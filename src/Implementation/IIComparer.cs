/*
 * Compares HL7 II identifiers by root and extension, ignoring case under the invariant culture, so
 * they can key dictionaries and sets.
 */
namespace BMS.Facade.Implementation
{
    using System;
    using System.Collections.Generic;
    using InfoWorld.HL7.ITS;

    /// <summary>
    /// Returns true if both root and extension properties of II object are equal
    /// </summary>
    internal class IIComparer : IEqualityComparer<II>
    {
        /// <summary>
        /// Shared instance; the comparer keeps no state.
        /// </summary>
        public static IIComparer Instance = new IIComparer();

        public bool Equals(II x, II y)
        {
            if (object.ReferenceEquals(x, y))
                return true;
            // Two nulls already matched above, so one null here means unequal.
            if (object.ReferenceEquals(x, null) || object.ReferenceEquals(y, null))
                return false;

            return  string.Equals(x.root, y.root, StringComparison.InvariantCultureIgnoreCase) && 
                    string.Equals(x.extension, y.extension, StringComparison.InvariantCultureIgnoreCase);

        }

        public int GetHashCode(II obj)
        {
            if (Object.ReferenceEquals(obj, null)) 
                return 0;

            // Uses the same case-insensitive comparer as Equals so case-only differences hash
            // alike; a null part hashes as 0.
            var hash1 = obj.root == null ? 0 : StringComparer.InvariantCultureIgnoreCase.GetHashCode(obj.root);
            var hash2 = obj.extension == null ? 0 : StringComparer.InvariantCultureIgnoreCase.GetHashCode(obj.extension);

            return hash1 ^ hash2;
        }
    }
}
