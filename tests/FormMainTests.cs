/*
 * Builds FormMain and checks that its rows, read top to bottom, give the current H:m:s.
 */
using System;
using System.Linq;
using BinaryClock;
using Xunit;

public class FormMainTests
{
    [Fact]
    public void RowsShowTheTimeOfDayTopToBottom()
    {
        DateTime before = DateTime.Now;
        using (var form = new FormMain())
        {
            DateTime after = DateTime.Now;
            string shown = string.Join(":", form.Controls.OfType<ByteCtrl>().OrderBy(row => row.Top).Select(row => row.IntegerValue));
            // Either timestamp is accepted because the second may roll over during construction;
            // "H:m:s" has no leading zeros, matching plain integers.
            Assert.Contains(shown, new[] { before.ToString("H:m:s"), after.ToString("H:m:s") });
        }
    }
}
