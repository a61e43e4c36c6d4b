using UnityEngine;

public class babyEagle : MonoBehaviour {
	//male has an attraction meter button and an attraction meter bar that could be filled
	//once the meter is full, a signal is sent to the Bird being attracted, animations are played and the bird joins the pack as a follower, when we reach 100% we complete the level
	public GameObject FemaleAttractionButton;// a button we press to attract to bird
	public GameObject FemaleAttractionBar;// the bar in the attraction indcator that fills till it's full
	public float FemaleAttractionPercentage;
	public float FemaleAttractionSpeed;

	public PreyInfo preyInfo;
	public bool DoneFemaleCapture; 

	public GameObject Female;
	public HomeSweetHome Home;
	public UIHandler GPHandler;
	// Use this for initialization
	void Start () {
		FemaleAttractionButton.SetActive( false );
		FemaleAttractionBar.SetActive( false );
		FemaleAttractionPercentage = 0;
		// Start resets the meter to 0 and syncs, so the bar has zero width until attraction
		// begins.
		SynchUI();
	}

	/// <summary>
	/// This finishes the capture at once, doing the same steps as a full meter.
	/// </summary>
	public void FinishFemaleCapture()
	{
		DoneFemaleCapture = true;
		// Female must already be set through SetAttractingFemale, or this call has no target.
		Female.SendMessage( "EnableFollowing" );
		Home.CompleteLevelOnHomeCollisionNow = true; 
		preyInfo.check = true;

	}


	// Update is called once per frame
	void Update () {
		if(!DoneFemaleCapture)
		{
			TestFemaleCapture();
		}
	}

	void TestFemaleCapture()
	{
		// if we don't check if the button is active, we'll realize that we fill the meter even while we haven't yet pressed the button to attract
		if(FemaleAttractionBar.activeSelf)
		{
			Debug.Log ("Changing Femaling Attraction Percentage "+FemaleAttractionPercentage);
			//if we did press the attract female button, fill the attraction meter
			FemaleAttractionPercentage+=Time.deltaTime*FemaleAttractionSpeed;

			if(FemaleAttractionPercentage>1)
			{
				//if we filled up the attraction meter, we are done with this level, enable the female to follow us and advance the level

				DoneFemaleCapture = true;
				Female.SendMessage("EnableFollowing");
				Home.CompleteLevelOnHomeCollisionNow = true; 
				preyInfo.check = true;


			}
			// the bar's horizontal scale follows the progress of the meter
			SynchUI();
		}
	}
	void SynchUI()
	{
		// The meter runs from 0 to 1 and sets the bar's width fraction directly, so 0.25 draws a
		// quarter-width bar.
		FemaleAttractionBar.GetComponent<RectTransform>().localScale = new Vector3(FemaleAttractionPercentage,1,1);

	}
	// if we see a female bird, we activate the attract female button, basically we check if the female bird sent us a message, and if so, we activate the button
	void FoundFemale()
	{
		FemaleAttractionButton.SetActive( true );
	}
	// this is called when the attract female button is pressed, the female that we attract is set
	public void SetAttractingFemale( GameObject f )
	{
		Female = f;
	}
	public void StartAttractingFemale()
	{
		Debug.Log ("Starting Female Attraction ");
		FemaleAttractionBar.SetActive( true );
	}
	// this means we stopped attracting a female because this female did not love us, we'll attempt to find another female
	public void CancelFemaleAttraction()
	{
		FemaleAttractionBar.SetActive( false );
		FemaleAttractionPercentage = 0;
		Debug.Log ("Done With Female Attraction ");
	}
}
