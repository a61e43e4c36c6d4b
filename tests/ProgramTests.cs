/*
 * Runs Program.Main on scripted console input and checks the state line printed after each event:
 * found, attract, cancel, full, or a frame length in seconds.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

public class ProgramTests {
	// the state line printed after each event
	static string[] Run( string events ) {
		Console.SetIn( new StringReader( events ) );
		StringWriter output = new StringWriter();
		Console.SetOut( output );
		Program.Main();
		// Only state lines are kept, so Debug.Log output can't shift indices, and index n follows
		// input line n.
		return output.ToString().Split( '\n' ).Where( l => l.StartsWith( "button" ) ).ToArray();
	}

	[Fact]
	public void StartHidesButtonAndBarAndFoundShowsButton() {
		string[] lines = Run( "\nfound\n" );
		Assert.Equal( "button False bar False width 0 meter 0 complete False", lines[0] );
		Assert.Equal( "button True bar False width 0 meter 0 complete False", lines[1] );
	}

	[Fact]
	public void FullCompletesLevelAtOnce() {
		string[] lines = Run( "found\nattract\nfull\n" );
		Assert.Equal( "button True bar True width 0 meter 0 complete True", lines[2] );
	}

	[Fact]
	public void FramesFillMeterOnlyAfterAttract() {
		string[] lines = Run( "found\n1\nattract\n1\n" );
		Assert.Equal( "button True bar False width 0 meter 0 complete False", lines[1] );
		// Speed 0.5 times a 1-second frame gives meter 0.5, mirrored by the bar width.
		Assert.Equal( "button True bar True width 0.5 meter 0.5 complete False", lines[3] );
	}

	[Fact]
	public void MeterPastOneCapturesAndStops() {
		string[] lines = Run( "found\nattract\n1\n1.5\n1\n" );
		// 0.5 plus 1.5 × 0.5 reaches 1.25, past one, so capture completes and later frames change
		// nothing.
		Assert.Equal( "button True bar True width 1.25 meter 1.25 complete True", lines[3] );
		Assert.Equal( lines[3], lines[4] );
	}

	[Fact]
	public void CancelEmptiesMeterAndAttractingAgainStartsFromZero() {
		string[] lines = Run( "found\nattract\n1\ncancel\nattract\n1\n" );
		Assert.Equal( "button True bar False width 0.5 meter 0 complete False", lines[3] );
		Assert.Equal( "button True bar True width 0.5 meter 0.5 complete False", lines[5] );
	}
}
