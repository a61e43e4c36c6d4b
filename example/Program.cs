// Plays the engine's part: builds the scene, sends Start, then delivers one event a line and prints the state after it.
using System;
using System.Globalization;
using UnityEngine;

public class Program {
	public static void Main() {
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		GameObject male = new GameObject( "Male" );
		babyEagle eagle = male.AddComponent<babyEagle>();
		eagle.FemaleAttractionButton = new GameObject( "AttractButton" );
		eagle.FemaleAttractionBar = new GameObject( "Bar", typeof( RectTransform ) );
		eagle.preyInfo = new GameObject( "PreyInfo" ).AddComponent<PreyInfo>();
		eagle.Home = new GameObject( "Home" ).AddComponent<HomeSweetHome>();
		eagle.FemaleAttractionSpeed = 0.5f;
		male.SendMessage( "Start" );
		string line;
		while( ( line = Console.ReadLine() ) != null ) {
			if( line == "found" ) male.SendMessage( "FoundFemale" );
			// the engine delivers a press only while the button is shown
			else if( line == "attract" && eagle.FemaleAttractionButton.activeSelf ) {
				eagle.SetAttractingFemale( new GameObject( "Female" ) );
				eagle.StartAttractingFemale();
			}
			else if( line == "cancel" ) eagle.CancelFemaleAttraction();
			else if( line == "full" ) eagle.FinishFemaleCapture();
			else if( line != "attract" ) {
				Time.deltaTime = line == "" ? 0.1f : float.Parse( line );
				male.SendMessage( "Update" );
			}
			Console.WriteLine( "button " + eagle.FemaleAttractionButton.activeSelf + " bar " + eagle.FemaleAttractionBar.activeSelf + " width " + eagle.FemaleAttractionBar.GetComponent<RectTransform>().localScale.x + " meter " + eagle.FemaleAttractionPercentage + " complete " + eagle.Home.CompleteLevelOnHomeCollisionNow );
		}
	}
}
