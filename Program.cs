// The engine's part: builds the scene, sends Start, then plays a frame per input line and prints the result.
using UnityEngine;

GameObject jug = new();
jug.AddComponent<JugController>();
// Taking the jug out of the scene means the Start and Update broadcasts, which walk the scene
// list, never reach it.
GameObject.scene.Remove(jug);
GameObject plane = new();
plane.AddComponent<PlaneController>().Jug = jug;
Collider ground = plane.AddComponent<Collider>();
GameObject tiger = new();
TigerLogic tl = tiger.AddComponent<TigerLogic>();
tl.rb = tiger.AddComponent<Rigidbody>();
Collision hit = new() { collider = tiger.AddComponent<Collider>() };
GameObject charlie = new();
Animator anim = charlie.AddComponent<Animator>();
CharlieMoved cm = charlie.AddComponent<CharlieMoved>();
cm.rb = charlie.AddComponent<Rigidbody>();
// The scene is copied first because creating a GameObject adds it to the scene, and adding to a
// list while it is being enumerated would throw.
GameObject.scene.ToList().ForEach(o => o.SendMessage("Start"));
List<GameObject> jugs = GameObject.scene.Where(o => o.GetComponent<JugController>() != null).ToList();
Console.WriteLine("jugs at x " + string.Join(" ", jugs.Select(o => o.transform.position.x)));
string line;
while ((line = Console.ReadLine()) != null)
{
    string[] words = line.Split(' ');
    // For a line such as "0.5 w hit" the axis becomes 0.5, while a first word that does not parse
    // leaves it at 0.
    float.TryParse(words[0], out Input.axis);
    Input.key = words.Contains("w") ? KeyCode.W : KeyCode.None;
    string trigger = words.Contains("air") ? "OnTriggerExit" : "OnTriggerStay";
    tiger.SendMessage(trigger, ground);
    charlie.SendMessage(trigger, ground);
    // Once the tiger has been destroyed and has left the scene, a hit word no longer reaches the
    // jug.
    if (words.Contains("hit") && GameObject.scene.Contains(tiger))
    {
        jugs[0].SendMessage("OnCollisionEnter", hit);
    }
    GameObject.scene.ToList().ForEach(o => o.SendMessage("Update"));
    Console.WriteLine($"tiger {tiger.transform.position.z} {tl.rb.velocity.y} {tl.life} | charlie {charlie.transform.position.z} {cm.rb.velocity.y} {string.Join(" ", anim.values)}");
}
