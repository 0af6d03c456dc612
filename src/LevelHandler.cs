/*
 * Counts kills for a level, refreshes the UI count and completes the mission once totalEnemies is
 * reached. Each wave has a kill quota in WavesIndex, and meeting it activates the next wave object
 * six seconds later.
 */
using UnityEngine;

public class LevelHandler : MonoBehaviour
{
    public Transform playerPos;
    public Vector3 playerAngle;
    public int totalEnemies;
    public string startMsg;
    public int killedEnemies;
    public GameObject[] EnemyWaves;
    public int[] WavesIndex;
    int currentWave;
    int enemyKilledInWave;

    public bool isBossLevel;

    // Start is called before the first frame update
    void Start()
    {

    }

    public void UpdateEnemyKillCount()
    {
        killedEnemies++;
        UIController.Instance.UpdateKillCount();
        // Because of >=, every kill at or past the total calls setMissionCompleted again.
        if (killedEnemies >= totalEnemies)
        {
            GameController.Instance.setMissionCompleted();
        }
        enemyKilledInWave++;
        // With WavesIndex {4,5}, the fourth kill in wave 0 schedules wave 1; the last wave never
        // advances.
        if (enemyKilledInWave == WavesIndex[currentWave] && currentWave + 1 < EnemyWaves.Length)
        {
            enemyKilledInWave = 0;
            currentWave += 1;
            Invoke("generateNextWave", 6);

        }
    }

    public void generateNextWave()
    {
        EnemyWaves[currentWave].SetActive(true);
    }
}
