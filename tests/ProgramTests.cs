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
}
