using Xunit;
using static Memory;

public unsafe class DialogTests
{
	// A 200 by 100 dialog in a modal window, its thread running, its timer at 100 ms and its cancel
	// button at 192; the Thread base is at 96, the Timer base at 156, the button listener at 176.
	private static byte* Dialog(out byte* window, out byte* cancel)
	{
		byte* dialog = (byte*)Module1.@new(196U);
		window = (byte*)Module1.@new(96U);
		cancel = (byte*)Module1.@new(96U);
		*(int*)(window + 20) = 1;
		SetWord(dialog, 0, window);
		*(int*)(dialog + 12) = 200;
		*(int*)(dialog + 16) = 100;
		*(int*)(dialog + 156) = 100;
		SetWord(dialog, 192, cancel);
		return dialog;
	}

	[Fact]
	public void ResizedCentresTheCancelButtonNearTheBottom()
	{
		byte* dialog = Dialog(out _, out byte* cancel);
		Module1.Resized((DbScaningComp*)dialog);
		Assert.Equal(new[] { 67, 64, 66, 21 }, new[] { Word(cancel, 4), Word(cancel, 8), Word(cancel, 12), Word(cancel, 16) });
		SetWord(dialog, 192, null);
		Module1.Resized((DbScaningComp*)dialog);
		Assert.Equal(200, Word(dialog, 12));
	}

	[Fact]
	public void CancelStopsTheScanAndOtherButtonsDoNothing()
	{
		byte* dialog = Dialog(out byte* window, out byte* cancel);
		DbScaningComp* listener = (DbScaningComp*)(dialog + 176);
		Module1.ButtonClicked(listener, (juce.Button*)Module1.@new(96U));
		Assert.Equal(new[] { 0, 100, 1 }, new[] { Word(dialog, 96), Word(dialog, 156), Word(window, 20) });
		Module1.ButtonClicked(listener, (juce.Button*)cancel);
		Assert.Equal(new[] { 1, 0, 0 }, new[] { Word(dialog, 96), Word(dialog, 156), Word(window, 20) });
	}
}
