#!/usr/bin/env dotnet
#:include **/*.cs
#:property Nullable=disable
#:property PublishAot=false
// The host's part: sets the scene and runs it.
using UnityEngine;
new GameObject { tag = "Player" };
var scare = new JumpScareController { ActiveAnim = "Scream", scareClip = new AudioClip(), Movement = new Vector3(0, 0, -10) };
scare.transform.position = new Vector3(0, 0, 8);
scare.SetActive(true);
while(GameObject.scene.Contains(scare)) GameObject.Step();
Console.WriteLine($"Gone at {Time.time:0.00} s");
