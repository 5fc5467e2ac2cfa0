// Plays the engine's part: creates the scene's objects and sends them messages.
using UnityEngine;
using UnityEngine.UI;

var manager = new GameObject();
manager.AddComponent<AudioSource>();
manager.AddComponent<soundPlayer>().boxSound = new AudioClip { name = "box" };
manager.AddComponent<itemManager>();
// itemManager.Instance, which is read further down, is set only by itemManager's Awake. This
// message therefore has to run before the crate gets any messages.
manager.SendMessage("Awake");

var crate = new GameObject();
var sr = crate.AddComponent<SpriteRenderer>();
var rb2d = crate.AddComponent<Rigidbody2D>();
crate.AddComponent<BoxCollider2D>();
var box = crate.AddComponent<boxController>();
box.Id = 7;
box.boxClosed = new Sprite { name = "closed" };
box.boxOpened = new Sprite { name = "opened" };
crate.SendMessage("Start");
var ground = new GameObject { tag = "ground" };
// The stub SendMessage hands this Collision2D to every component on the crate that declares
// OnCollisionEnter2D. The tag on the other object, "ground" here and "player" next, is the only
// thing that sets the two collisions apart.
crate.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = ground });
Console.WriteLine($"crate: {sr.sprite.name}, velocity {rb2d.velocity.y}");
crate.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = new GameObject { tag = "player" } });
// The trigger argument is a collider whose gameObject is the object tagged "ground".
crate.SendMessage("OnTriggerStay2D", ground.AddComponent<BoxCollider2D>());
Console.WriteLine($"crate: {sr.sprite.name}, items {string.Join(",", itemManager.Instance.items)}, kinematic {rb2d.isKinematic}");

var log = new GameObject();
var text = log.AddComponent<Text>();
var lt = log.AddComponent<logText>();
lt.typewriterMode = true;
log.SendMessage("Start");
foreach (var line in args) {
    lt.addText(line);
    // There is one FixedUpdate per character plus one more, so "hi" gets three. The tests expect
    // addText to put a newline before each line, which gives three characters to type.
    for (int i = 0; i <= line.Length; i++) {
        log.SendMessage("FixedUpdate");
    }
}
Console.WriteLine("log:" + text.text);
