/*
 * Plays the game's sound effects and background music on request. Awake adds one AudioSource per
 * clip to this GameObject and keeps each in a field; other code then calls playMusic with an
 * integer code, playButtonClickSound, or stopWalkingSound. Play calls check the shared flag
 * StaticVariables.soundsEnabled and depend on Awake having run, since the source fields stay null
 * until then.
 */
using UnityEngine;

public class AudioScript : MonoBehaviour {

	/// <summary>
	/// Public clips are set on the component in the Unity editor; a clip left unassigned still gets
	/// a source, just with no clip.
	/// </summary>
	public AudioClip TreeClip;
	public AudioClip CarCollisonClip;
	public AudioClip bgMusic;
	public AudioClip HouseCollisionClip;
	public AudioClip ContainerCollisionClip;
	public AudioClip SignBoardClip;
	public AudioClip HydrantsClip;
	public AudioClip TrashCollisionClip;
	public AudioClip buttonClick;
	public AudioClip FenceCollisionClip;
	public AudioClip walkClip;
	public AudioClip runClip;
	public AudioClip BrickWallCollisionClip;
	public AudioClip MailBoxClip;
	public AudioClip MetalFenceClip;
	public AudioClip StreetLightsClip;
	public AudioClip BarrelClip;
	public AudioClip woodenclip;

	/// <summary>
	/// Each source pairs with the clip field of the matching name, filled in Awake.
	/// </summary>
	AudioSource TreeSource;
	AudioSource CarCollisonSource;
	AudioSource bgMusicAudioSource;
	AudioSource HouseCollisionSource;
	AudioSource ContainerCollisionSource;
	AudioSource SignBoardSource;
	AudioSource HydrantsSource;
	AudioSource TrashCollisionSource;
	AudioSource buttonClickSource;
	AudioSource FenceCollisionSource;

	AudioSource walkSource;
	AudioSource runSource;

	AudioSource MailBoxSource;

	AudioSource BrickWallCollisionSource;

	AudioSource MetalFenceSource;

	AudioSource StreetLightsSource;

	AudioSource BarrelSource;
	AudioSource woodenSource;

    void Start()
    {
		
    }

	/// <summary>
	/// Every call adds another AudioSource component rather than reusing one, so it runs once per
	/// clip; vol runs from 0 to 1, so 0.1 plays at a tenth of full volume.
	/// </summary>
	AudioSource getAudioSource(AudioClip clip, bool loop, bool playAwake, float vol){
		AudioSource newAudio = gameObject.AddComponent<AudioSource> ();
		newAudio.clip = clip;
		newAudio.loop = loop;
		newAudio.playOnAwake = playAwake;
		newAudio.volume = vol;

		return newAudio;
	}
	
	/// <summary>
	/// Only the background music loops; fence, walk and run get 0.1 volume.
	/// </summary>
	void Awake()
    {
		bgMusicAudioSource = getAudioSource (bgMusic, true, true, 0.5f);
		HouseCollisionSource = getAudioSource (HouseCollisionClip, false, false, 1f);
		ContainerCollisionSource = getAudioSource (ContainerCollisionClip, false, false, 1f);
		SignBoardSource = getAudioSource (SignBoardClip, false, false, 0.3f);
		HydrantsSource = getAudioSource (HydrantsClip, false, false, 1f);
		TrashCollisionSource = getAudioSource (TrashCollisionClip, false, false, 0.5f);
		FenceCollisionSource = getAudioSource (FenceCollisionClip, false, false, 0.1f);
		walkSource = getAudioSource (walkClip, false, false, 0.1f);
		MailBoxSource = getAudioSource (MailBoxClip, false, false, 1f);
		StreetLightsSource = getAudioSource (StreetLightsClip, false, false, 1f);
		runSource = getAudioSource (runClip, false, false, 0.1f);
		BrickWallCollisionSource = getAudioSource (BrickWallCollisionClip, false, false, 0.5f);
		TreeSource = getAudioSource (TreeClip, false, false, 1.0f);
		CarCollisonSource = getAudioSource (CarCollisonClip, false, false, 1.0f);
		MetalFenceSource = getAudioSource (MetalFenceClip, false, false, 1.0f);
		BarrelSource = getAudioSource (BarrelClip, false, false, 1.0f);
		buttonClickSource = getAudioSource (buttonClick, false, false, 1f);
		woodenSource = getAudioSource (woodenclip, false, false, 1f);
    }

	/// <summary>
	/// Codes 0 to 16 except 10 each map to one source, -1 starts the music, and any other value
	/// does nothing. Codes 0, 1, 5, 6, 7, 9, 11 and 12 are skipped while their source is still
	/// playing, so repeated calls let the clip finish; the others restart from the beginning on
	/// every call.
	/// </summary>
	public void playMusic(int animation){

		if (StaticVariables.soundsEnabled) {
			if (animation == 0 && !HouseCollisionSource.isPlaying) { //house Collision
				HouseCollisionSource.Play ();
			} else if (animation == 1 && !ContainerCollisionSource.isPlaying) { //container Collision
				ContainerCollisionSource.Play ();
			} else if (animation == 3) { //Sign board Collision
				SignBoardSource.Play ();
			} else if (animation == 4) { //Hydrants Collision
				HydrantsSource.Play ();
			} else if (animation == 2) { //Trash Collision
				TrashCollisionSource.Play ();
			} else if (animation == -1) { //Start of game background music
				bgMusicAudioSource.Play ();
			} else if (animation == 5) { //Fence Collision
				if(!FenceCollisionSource.isPlaying)
					FenceCollisionSource.Play ();
			}
			else if (animation == 6) { //Walking Arrow pressed
				if (!walkSource.isPlaying)
					walkSource.Play ();
			}

			else if (animation == 7) { //Run Arrow pressed
				if(!runSource.isPlaying)
					runSource.Play ();
			} else if (animation == 8) { //Brick Wall Collision
				BrickWallCollisionSource.Play ();
			} else if (animation == 9 && !MailBoxSource.isPlaying) { //MailBox Collision
				MailBoxSource.Play ();
			} else if (animation == 11 && !TreeSource.isPlaying) { //Tree collision
				TreeSource.Play ();
			} else if (animation == 12 && !CarCollisonSource.isPlaying) { //Car collision
				CarCollisonSource.Play ();
			} else if (animation == 13 ) { //Metal Fence collision
				MetalFenceSource.Play ();
			} else if (animation == 14 ) { //Step Fence collision
				StreetLightsSource.Play ();
			} else if (animation == 15 ) { //Barrel collision
				BarrelSource.Play ();
			} else if (animation == 16 ) { //Wooden Box Collision
				woodenSource.Play ();
			}
		}
		else if (animation == -2){
			bgMusicAudioSource.Stop ();
		}
       
    }
	public void playButtonClickSound(){
		if (StaticVariables.soundsEnabled) {
			buttonClickSource.Play ();
		}
	}

	/// <summary>
	/// Runs whatever soundsEnabled holds, stopping the fence sound along with the walking and
	/// running sounds.
	/// </summary>
	public void stopWalkingSound(){
		FenceCollisionSource.Stop ();
		walkSource.Stop ();
		runSource.Stop ();
	}
}
