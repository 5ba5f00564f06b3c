// The start: it does the host's part only, placing the objects as the game's scenes would and
// stepping the frames through the engine stand-in in stubs/. The scripts compute every value printed.
using System;
using UnityEngine;
using UnityEngine.UI;

// Boot: the first scene holds the Controller and the sound player.
new GameObject("Controller", typeof(Controller));
new GameObject("Audio_Controller", typeof(AudioSource), typeof(Audio_Controller));
while (Host.Level != "MainMenu")
    Host.Step(0.1f);
Console.WriteLine("Boot: " + Host.Level + " loaded, money " + Controller.money + ", level " + Controller.level);

// One race, as its scene places it.
GameObject player = new GameObject("Player", typeof(Rigidbody), typeof(AudioSource));
GameObject playerCollider = new GameObject("Player_Collider", typeof(Collider)) { tag = "player_collider" };
playerCollider.transform.SetParent(player.transform);

// The challenger: its car drives the root, and its body (the Challenger) rides on it.
GameObject challenger = new GameObject("Challenger_Car", typeof(Car_AI));
challenger.GetComponent<Car_AI>().challenger = true;
challenger.GetComponent<Car_AI>().center = true;
challenger.transform.position = new Vector3(2, 0, 0);
GameObject body = new GameObject("Body", typeof(Challenger));
body.GetComponent<Challenger>().challenger = true;
body.transform.SetParent(challenger.transform, false);

new GameObject("GamePlay_Controller", typeof(GamePlay_Controller));
new GameObject("HeyZap");
new GameObject("Position", typeof(Image), typeof(Position_Controller));
GameObject score = new GameObject("Score", typeof(Text), typeof(Score_Controller));

GameObject finish = new GameObject("Finish");
finish.transform.position = new Vector3(0, 0, 4000);
GameObject checkpoint = new GameObject("CheckPoint", typeof(CheckPoint_Final));
checkpoint.transform.SetParent(finish.transform, false);
CheckPoint_Final final = checkpoint.GetComponent<CheckPoint_Final>();
final.obj = new GameObject("Finish_Line");
final.scoretable_next = Host.Prefab(new GameObject("ScoreTable_Next"));
final.scoretable_restart = Host.Prefab(new GameObject("ScoreTable_Restart"));

int levelBefore = Controller.level;
while (!Controller.can_play)
    Host.Step(0.1f);

// The player's car drives at 60 m/s, as its physics would move it.
player.GetComponent<Rigidbody>().velocity = new Vector3(0, 0, 60);
while (player.transform.position.z < 4000)
{
    player.transform.Translate(0, 0, 60 * 0.1f);
    Host.Step(0.1f);
}
checkpoint.SendMessage("OnTriggerEnter", playerCollider.GetComponent<Collider>());
Host.Step(0.1f);

Console.WriteLine("Race: challenger at z " + challenger.transform.position.z.ToString("f0") + ", place " + Position_Controller.position
    + ", score " + score.GetComponent<Text>().text + ", level " + levelBefore + " -> " + Controller.level
    + ", table " + (GameObject.Find("ScoreTable_Next(Clone)") != null ? "next" : GameObject.Find("ScoreTable_Restart(Clone)") != null ? "restart" : "none"));
