/*
 * Formats a byte count as text, either in a chosen unit or, with Auto, by dividing by 1024 until
 * the number is at most 1024 or TB is reached.
 */
using System;

public static class CapacityExtend
{
    private const float RADIX = 1024.0F;

    public static string ToCapacity(this long self, CapacityUnit capacityUnit = CapacityUnit.Auto)
    {
        // Bigger numbers get fewer decimals: above 100 none, above 10 one, otherwise two.
        Func<double,string> ToFormat = (double value)=> "f" + ( value > 100 ? 0 : (value>10 ? 1 : 2));
        if (capacityUnit == CapacityUnit.Auto)
        {
            int unit = 0; double value = self;
            // The loop stops at unit 4, TB, the largest unit the enum names.
            while (unit < (int)CapacityUnit.TB && value > RADIX)
            {
                value /= RADIX; unit++;
            }
            // 1536 bytes becomes 1.5, printed as "1.50 KB"; exactly 1024 is not divided and prints
            // as "1024 Byte".
            return value.ToString(ToFormat(value)) + " " + ((CapacityUnit)unit).ToString();
        }
        else if (capacityUnit == CapacityUnit.Byte)
        {
            return self.ToString() + " " + capacityUnit.ToString();
        }
        else {
            // A fixed unit divides by 1024 raised to the unit's enum value, so 3145728 in MB is 3
            // and prints as "3.00 MB".
            double value = self / Math.Pow(RADIX, (int)capacityUnit);
            return value.ToString(ToFormat(value)) + " " + capacityUnit.ToString();
        }
    }
    public enum CapacityUnit { Auto=-1, Byte=0, KB=1, MB=2, GB=3, TB=4 }
}
