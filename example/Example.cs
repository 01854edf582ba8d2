/*
 * Builds one scene object holding the camera helper, brain, virtual camera and entities group,
 * feeds the group a service of three entities, sends the lifecycle messages, then prints Ads and
 * the target weights.
 */
#:project ../src/Scripts.csproj
// Plays the engine for one frame of both scripts, as a loaded scene would.
using System;
using System.Linq;
using System.Reflection;
using Cinemachine;
using ElvaTro;
using ElvaTro.Entities;
using ElvaTro.Scene;
using UnityEngine;

var scene = new GameObject();
var helper = scene.AddComponent<CinemachineHelper>();
helper.brain = scene.AddComponent<CinemachineBrain>();
var vcam = scene.AddComponent<CinemachineVirtualCamera>();
vcam.m_Lens.FieldOfView = 30;
helper.brain.ActiveVirtualCamera = vcam;
var service = new EntitiesService();
var dead = new GameObject().AddComponent<Character>();
// At 0 this character fails IsAlive, which needs health above 0; the other character keeps 100,
// and the plain Entity has no health at all.
dead.health = 0;
service.entities.AddRange(new[] { new GameObject().AddComponent<Character>(), dead, new GameObject().AddComponent<Entity>() });
var targetGroup = scene.AddComponent<CinemachineTargetGroup>();
var group = scene.AddComponent<CinemachineEntitiesGroup>();
// GetField finds only private instance fields by exact name; an unknown name yields null, and
// SetValue then throws.
void Set(string name, object value) => typeof(CinemachineEntitiesGroup).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic)!.SetValue(group, value);
Set("_entitiesService", service);
Set("targetGroup", targetGroup);
Set("removeOnEliminate", true);
foreach (var message in new[] { "Start", "FixedUpdate", "Update" })
    scene.SendMessage(message);
Console.WriteLine($"Ads {helper.Ads}, weights {string.Join(" ", targetGroup.m_Targets.Select(x => x.weight))}");
