// The host's part: lays out the level-select and level scenes and plays them.
using System;
using UnityEngine;
using UnityEngine.UI;

// Set before any button is built, because the GameObject constructor and SetActive already run
// Awake and OnEnable, so any read made there sees it.
PlayerPrefs.SetInt("Mission1Level1", 1);
foreach (int mission in new[] { 1, 2 })
{
    GameObject button = new(new Button(), new Text(), new LevelBtnController { missionNumber = mission, levelNumber = 1 });
    button.SetActive(true);
    // The Button stub starts interactable, so this is false only if a button script turned it off.
    bool open = button.GetComponent<Button>().interactable;
    if (open)
    {
        button.GetComponent<LevelBtnController>().SetMission();
    }
    Console.WriteLine($"Mission {mission} open: {open}, current mission: {Globals.currentMission}");
}

// Never activated, so searches skip the prefab and each clone starts inactive until generateEnemy
// activates it.
GameObject enemyPrefab = new(new EnemyBase());
GameObject bossMsg = new();
GameObject missionCompletedPanel = new();
GameObject firstWave = new();
GameObject secondWave = new();
firstWave.SetActive(true);
LevelController levelController = new()
{
    paths = [new(), new()],
    enemies = [new() { spawnInterval = 1 }, new() { spawnInterval = 2, isJumper = true, jumpPathNumber = 1 }],
    enemyPool = new EnemyPoolController { enemyPrefab = enemyPrefab },
    BossEnemy = enemyPrefab,
    bossPath = new(),
};
LevelHandler levelHandler = new() { totalEnemies = 3, WavesIndex = [2, 1], EnemyWaves = [firstWave, secondWave] };
UIController uiController = new() { killCountText = new(), bossMsg = bossMsg };
// Activating the holder runs any OnEnable of the four scripts, in the listed order.
new GameObject(uiController, new GameController { missionCompletedPanel = missionCompletedPanel }, levelController, levelHandler).SetActive(true);

levelController.startEnemyGeneration();
// Runs every Invoke due within the next three simulated seconds, earliest first.
MonoBehaviour.Play(3);
foreach (EnemyBase enemy in MonoBehaviour.FindObjectsOfType<EnemyBase>())
{
    Console.WriteLine($"Enemy jumps: {enemy.isJumper}");
}
for (int kill = 0; kill < 3; kill++)
{
    levelHandler.UpdateEnemyKillCount();
}
MonoBehaviour.Play(6);
Console.WriteLine($"Kills: {uiController.killCountText.text}, completed: {missionCompletedPanel.activeSelf}, wave 2: {secondWave.activeSelf}");
levelController.generateBoss();
MonoBehaviour.Play(3);
// Found objects keep creation order, so this is the most recently created active EnemyBase.
EnemyBase boss = MonoBehaviour.FindObjectsOfType<EnemyBase>()[^1];
Console.WriteLine($"Boss warned: {bossMsg.activeSelf}, HP: {boss.HP}, on boss path: {boss.mainPath == levelController.bossPath}");
