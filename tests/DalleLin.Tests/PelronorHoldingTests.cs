/*
 * Checks PelronorHolding's register map by reflection. It reads every public static property,
 * whose value is either a single ushort address or a ushort array for a multi-register field, and
 * fails on any reused address or any gap in an array.
 */
using System.Collections.Generic;
using System.Reflection;
using Xunit;

namespace DalleLin
{
    public class PelronorHoldingTests
    {
        /// <summary>
        /// No register address is used twice, and each multi-register field lists consecutive
        /// addresses in rising order.
        /// </summary>
        [Fact]
        public void AddressesAreUniqueAndMultiRegisterFieldsConsecutive()
        {
            // One set for all properties, so a clash between two different fields fails, not only
            // a clash inside one field.
            HashSet<ushort> used = new HashSet<ushort>();
            List<string> multi = new List<string>();
            foreach (PropertyInfo property in typeof(PelronorHolding).GetProperties(BindingFlags.Public | BindingFlags.Static))
            {
                object address = property.GetValue(null);
                if (address is ushort[] addresses)
                {
                    multi.Add(property.Name);
                    for (int i = 0; i < addresses.Length; i++)
                    {
                        Assert.True(used.Add(addresses[i]), property.Name + " reuses " + addresses[i]);
                        if (i > 0)
                        {
                            // Each address must be one more than the one before it, as in 40, 41,
                            // 42.
                            Assert.Equal(addresses[i - 1] + 1, addresses[i]);
                        }
                    }
                }
                else
                {
                    // Any value that is not an array is cast to ushort, so a property of another
                    // type would throw InvalidCastException here.
                    Assert.True(used.Add((ushort)address), property.Name + " reuses " + address);
                }
            }
            // Sorted because reflection gives no fixed property order; exactly these four fields
            // may be arrays.
            multi.Sort();
            Assert.Equal(new string[] { "AT1", "AT2", "CTAG", "ESN" }, multi);
        }
    }
}
