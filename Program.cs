/*
 * Builds a small scene by hand and then drives it by sending messages and calling methods
 * directly, printing state after each step. The player object carries the managers, audio, camera,
 * camera shake and player components, plus a container holding one machine gun. A boss on
 * autopilot, two coins and a pickup are added beside it. Components must be added before anything
 * uses them, because AddComponent runs Awake, and Awake fills each Singleton Instance that later
 * calls read.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using static System.Console;

GameObject player = new GameObject { tag = "Player" };
GameManager game = player.AddComponent<GameManager>();
UIManager ui = player.AddComponent<UIManager>();
ui.progressBar = new GameObject().transform;
player.AddComponent<AudioSource>();
player.AddComponent<SoundManager>();
// Camera.main is assigned by hand, so the camera shares the player's transform at the origin,
// which is the point MiscUtil's viewport test measures from.
Camera.main = player.AddComponent<Camera>();
player.AddComponent<CameraShake>();
game.player = player.AddComponent<Player>();
game.player.weaponsContainer = new GameObject();
MachineGun gun = new GameObject().AddComponent<MachineGun>();
gun.transform.SetParent(game.player.weaponsContainer.transform);
Collider collider = player.AddComponent<Collider>();
GameObject boss = new GameObject { tag = "Enemy", transform = { position = new Vector3(10f, 0f, 1f) } };
AutoPilot autoPilot = boss.AddComponent<AutoPilot>();
autoPilot.checkPoints.Add(new Vector3(0f, 0f, 1f));
boss.AddComponent<Boss>();
game.spawnedCoins.Add(new GameObject { transform = { position = new Vector3(5f, 0f, 0f) } });
game.spawnedCoins.Add(new GameObject { transform = { position = new Vector3(50f, 0f, 0f) } });

GameObject pickup = new GameObject();
pickup.AddComponent<PowerupMachineGun>();
pickup.AddComponent<PowerupFreeze>();
pickup.SendMessage("OnTriggerEnter", collider);
// Time.time stays 0 and freezeEndTime starts at 0. Unless the pickup's handler pushed the freeze
// past 0, AutoPilot steps 3 × 0.02 = 0.06 toward x 0, which leaves the boss at x 9.94.
boss.SendMessage("Update");
WriteLine($"1 pickup destroyed {pickup.destroyed}, gun level {gun.level}, boss x {boss.transform.position.x}");

boss.SendMessage("OnTriggerExit", new GameObject { tag = "Boundary" }.AddComponent<Collider>());
WriteLine($"2 boss x {boss.transform.position.x}, checkpoints {autoPilot.checkPoints.Count}");

game.curState = GameManager.GameState.PLAYING_BOSS;
boss.GetComponent<Boss>().TakeDamage(3);
WriteLine($"3 bar {ui.progressBar.localScale.x}");

new GameObject().AddComponent<BombParticle>().gameObject.SendMessage("OnParticleCollision", boss);
WriteLine($"4 boss destroyed {boss.destroyed}, score {game.score}, {game.curState}");

player.AddComponent<CoinMagnet>();
player.SendMessage("Update");
WriteLine($"5 coins x {game.spawnedCoins[0].transform.position.x}, {game.spawnedCoins[1].transform.position.x}");

new GameObject().AddComponent<SceneLoader>().SwitchToScene(2);
WriteLine($"6 scene {SceneManager.loadedScene}");
