/*
 * Switches looping background music as the scene root objects become active, and plays one-shot
 * effects on demand, all through this object's AudioSource. nSoundScene records which music is
 * playing, so Update restarts a clip only when that value changes. The value 1 is never set here;
 * setting it from elsewhere while the world scene is active selects the victory music.
 */
using UnityEngine;

public class csSound : MonoBehaviour
{
    public GameObject objSelectScean;

    public GameObject objWorldScean;

    public GameObject objBattleScean;

    public AudioClip adVictoryBGM;

    public AudioClip adWorldBGM;

    public AudioClip adWarBGM;

    public AudioClip adButton;

    public AudioClip adAttack;

    public AudioClip adTank;

    public int nSoundScene;

    private void Start()
    {
        base.GetComponent<AudioSource>().PlayOneShot(this.adWorldBGM);
        // Starting at 3 means the first Update with the world or select scene active starts
        // looping world music.
        this.nSoundScene = 3;
    }

    private void Update()
    {
        if (this.objWorldScean.activeSelf && this.nSoundScene == 1)
        {
            base.GetComponent<AudioSource>().Stop();
            base.GetComponent<AudioSource>().clip = this.adVictoryBGM;
            base.GetComponent<AudioSource>().loop = true;
            base.GetComponent<AudioSource>().Play();
            this.nSoundScene = 2;
        }
        else if (this.objWorldScean.activeSelf && this.nSoundScene != 2)
        {
            base.GetComponent<AudioSource>().Stop();
            base.GetComponent<AudioSource>().clip = this.adWorldBGM;
            base.GetComponent<AudioSource>().loop = true;
            base.GetComponent<AudioSource>().Play();
            this.nSoundScene = 2;
        }
        else if (this.objSelectScean.activeSelf && this.nSoundScene != 2)
        {
            base.GetComponent<AudioSource>().Stop();
            base.GetComponent<AudioSource>().clip = this.adWorldBGM;
            base.GetComponent<AudioSource>().loop = true;
            base.GetComponent<AudioSource>().Play();
            this.nSoundScene = 2;
        }
        // This is a separate if, not part of the chain above, so it is checked in the same frame
        // after them; state 3 marks war music.
        if (this.objBattleScean.activeSelf && this.nSoundScene != 3)
        {
            base.GetComponent<AudioSource>().Stop();
            base.GetComponent<AudioSource>().clip = this.adWarBGM;
            base.GetComponent<AudioSource>().loop = true;
            base.GetComponent<AudioSource>().Play();
            this.nSoundScene = 3;
        }
    }

    /// <summary>
    /// One-shot effects play over the current music without changing its clip or nSoundScene.
    /// </summary>
    internal void Button()
    {
        base.GetComponent<AudioSource>().PlayOneShot(this.adButton);
    }

    internal void Attack()
    {
        base.GetComponent<AudioSource>().PlayOneShot(this.adAttack);
    }

    internal void Tank()
    {
        base.GetComponent<AudioSource>().PlayOneShot(this.adTank);
    }
}
