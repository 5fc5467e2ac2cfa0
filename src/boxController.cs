/*
 * Makes a box that pops up with a small impulse on start and opens when an object tagged "player"
 * collides with it: it shows the opened sprite, plays a sound, passes its Id to the item manager
 * and becomes a trigger.
 */
using UnityEngine;

public class boxController : MonoBehaviour {
    public Sprite boxClosed;
    public Sprite boxOpened;
    public int Id;
    SpriteRenderer sr;
    Rigidbody2D rb2d;
    BoxCollider2D bc2d;
    itemManager im;
    soundPlayer sp;
    public float force = 0.2f;
	// Use this for initialization
	void Start () {
        im = itemManager.Instance;
        sp = soundPlayer.Instance;
        sr = GetComponent<SpriteRenderer>();
        rb2d = GetComponent<Rigidbody2D>();
        bc2d = GetComponent<BoxCollider2D>();
        sr.sprite = boxClosed;
        GetComponent<Rigidbody2D>().AddForce(Vector2.up * force, ForceMode2D.Impulse);
	}

    public void openBox() {
        sr.sprite = boxOpened;
        sp.playBoxSound();
        im.getItem(this.Id);
        bc2d.isTrigger = true;
    }

    public void OnCollisionEnter2D(Collision2D obj) {
        if (obj.gameObject.tag == "player") {
            openBox();
        }
    }

    public void OnTriggerStay2D(Collider2D obj) {
        // The sprite doubles as the opened flag; an opened box overlapping ground turns kinematic,
        // so it stops falling.
        if (sr.sprite == boxOpened && obj.gameObject.tag == "ground") {
            rb2d.isKinematic = true;
            bc2d.isTrigger = true;
        }
    }

}
