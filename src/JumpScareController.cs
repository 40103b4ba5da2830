/*
 * Once activated, moves the object at a constant velocity, plays its animation and optional clip,
 * and destroys it within 3 units of the Player-tagged object, or after time seconds when timeDead
 * is set.
 */
using UnityEngine;

public class JumpScareController : MonoBehaviour
{
    public vp_InteractAnimator interact;
    public AudioClip scareClip;

    public string ActiveAnim;

    public Vector3 Movement;

    private GameObject Player;

    public bool timeDead;
    public float time;

    void Awake(){
        gameObject.SetActive(false);
    }

    void FixedUpdate(){
        // Movement is in units per second, since Time.deltaTime gives the fixed step here.
        transform.position += Movement * Time.deltaTime;
        if(!timeDead){
            if(Vector3.Distance(transform.position, Player.transform.position) < 3f){
                Debug.LogError("TODO : PARTICLE");
                Destroy(gameObject);
            }
        }
        else{
            Debug.LogError("TODO : PARTICLE");
            Destroy(gameObject, time);
        }
    }

    void OnEnable(){
        // The player is looked up on each activation, before FixedUpdate can read it.
        Player = GameObject.FindWithTag("Player");
        GetComponent<Animator>().Play(ActiveAnim);
        if(scareClip != null){
            var audS = GetComponent<AudioSource>();
            audS.clip = scareClip;
            audS.Play();
        }
        
    }
}
