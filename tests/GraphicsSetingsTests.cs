/*
 * Checks the screen through the example's Open, Click and Line: opening suggests one level from
 * the memory sizes without changing the quality index, and each button sets its own index and
 * marks only itself.
 */
using UnityEngine;
using Xunit;

public class GraphicsSetingsTests {
	[Theory]
	[InlineData(2048, 1024, "low green tick, medium white, high white")]
	[InlineData(512, 4096, "low white, medium green tick, high white")]
	[InlineData(8192, 8192, "low white, medium white, high green tick")]
	[InlineData(-1, 2048, "low white, medium green tick, high white")]
	public void StartSuggestsALevelAndAppliesNone(int videoMemory, int systemMemory, string marks) {
		// The quality level is static and shared across tests, so it is set to 1 first to show
		// that opening leaves it unchanged.
		QualitySettings.SetQualityLevel(1);
		Assert.Equal($"quality 1: {marks}", Program.Line(Program.Open(videoMemory, systemMemory)));
	}

	[Theory]
	[InlineData(8192, "LowQuality", "quality 0: low green tick, medium white, high white")]
	[InlineData(8192, "MedQuality", "quality 3: low white, medium green tick, high white")]
	[InlineData(0, "HighQuality", "quality 5: low white, medium white, high green tick")]
	public void ButtonAppliesItsLevelAndMarksOnlyItself(int videoMemory, string button, string line) {
		var screen = Program.Open(videoMemory, 8192);
		Program.Click(screen, button);
		Assert.Equal(line, Program.Line(screen));
	}
}
