/*
 * Checks ByteCtrl through the LEDCtrl lamps it contains and through its BinaryValue, IntegerValue
 * and LEDColor properties. Lamps reads the row as a bit string, left to right. Every test builds
 * its own ByteCtrl, so no state carries over between tests.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BinaryClock;
using Xunit;

public class ByteCtrlTests
{
    /// <summary>
    /// The row's lamps, left to right, as "1" for On and "0" for Off.
    /// </summary>
    private static string Lamps(ByteCtrl row)
    {
        return string.Concat(Leds(row).Select(led => led.LedStatus == LEDCtrl.LedStatusEnum.On ? "1" : "0"));
    }

    private static LEDCtrl[] Leds(ByteCtrl row)
    {
        // Sorting by Left makes the order follow screen position rather than Controls order,
        // putting the most significant bit leftmost.
        return row.Controls.OfType<LEDCtrl>().OrderBy(led => led.Left).ToArray();
    }

    [Fact]
    public void BinaryValueLightsLowLampsKeepsOverlongAndRejectsNonBinary()
    {
        var row = new ByteCtrl();
        // "101" is expected in the three rightmost lamps with zeros to its left, while the
        // property returns the string exactly as it was set.
        row.BinaryValue = "101";
        Assert.Equal("00000101", Lamps(row));
        Assert.Equal("101", row.BinaryValue);

        // A nine-digit string is expected to leave both lamps and property unchanged.
        row.BinaryValue = "111111111";
        Assert.Equal("00000101", Lamps(row));
        Assert.Equal("101", row.BinaryValue);

        // A digit other than 0 or 1 must throw and keep the earlier value.
        Assert.Throws<ArgumentException>(() => row.BinaryValue = "10201");
        Assert.Equal("101", row.BinaryValue);
    }

    [Fact]
    public void IntegerValueShowsByteAndIgnoresOutOfRange()
    {
        var row = new ByteCtrl();
        // 200 = 128 + 64 + 8, giving 11001000.
        row.IntegerValue = 200;
        Assert.Equal("11001000", Lamps(row));
        Assert.Equal(200, row.IntegerValue);

        // Values outside 0 to 255 are expected to change nothing and throw nothing.
        row.IntegerValue = 256;
        row.IntegerValue = -1;
        Assert.Equal("11001000", Lamps(row));
        Assert.Equal(200, row.IntegerValue);
    }

    [Fact]
    public void LEDColorColoursEveryLamp()
    {
        var row = new ByteCtrl();
        row.LEDColor = ByteCtrl.LedColorEnum.Red;
        Assert.All(Leds(row), led => Assert.Equal(LEDCtrl.LedColorEnum.Red, led.LedColor));
        Assert.Equal(ByteCtrl.LedColorEnum.Red, row.LEDColor);

        row.LEDColor = ByteCtrl.LedColorEnum.Green;
        Assert.All(Leds(row), led => Assert.Equal(LEDCtrl.LedColorEnum.Green, led.LedColor));
        Assert.Equal(ByteCtrl.LedColorEnum.Green, row.LEDColor);
    }

    [Fact]
    public void LampsTakeTheirOwnSizeSideBySide()
    {
        LEDCtrl[] leds = Leds(new ByteCtrl());
        Assert.Equal(8, leds.Length);
        // Each lamp needs at least 15 by 15 pixels, and the loop checks that no lamp starts before
        // the previous one ends.
        Assert.All(leds, led => Assert.True(led.Width >= 15 && led.Height >= 15));
        for (int ii = 1; ii < leds.Length; ii++)
        {
            Assert.True(leds[ii].Left >= leds[ii - 1].Right);
        }
    }
}
