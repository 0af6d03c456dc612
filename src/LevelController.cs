/*
 * Spawns a level's enemies one at a time through the enemy pool, chaining Invoke calls so each
 * entry's spawnInterval is the delay before it appears. A boss is spawned separately, three
 * seconds after the boss message is shown.
 */
using UnityEngine;
using SWS;

public class LevelController : MonoBehaviour
{

    public Enemy[] enemies;
    int enemyIndex;
    public PathManager[] paths;
    public EnemyPoolController enemyPool;
    public Vector3 playerPos;
    public Vector3 playerAngle;
    public int linkedEnvoirmentIndex;
    public float camXMin;
    public float camXMax;
    public string startMsg;
    public GameObject BossEnemy;
    public PathManager bossPath;
    int bossIndex;


    void OnEnable()
    {

    }


    public void startEnemyGeneration()
    {
        // Starts the spawn chain, so the enemies array must hold at least one entry, and the first
        // entry's interval is the first delay.
        Invoke("generateEnemy", enemies[0].spawnInterval);
    }

    public void generateEnemy()
    {

        PathManager jumpPath = null;
        if (enemies[enemyIndex].isJumper)
        {
            // pathNumber and jumpPathNumber are indexes into paths; non-jumpers get a null jump
            // path.
            jumpPath = paths[enemies[enemyIndex].jumpPathNumber];
        }
        enemyPool.generateEnemy(enemies[enemyIndex], paths[enemies[enemyIndex].pathNumber], jumpPath);
        enemyIndex++;

        // The next spawn is scheduled only while entries remain, so with 3 enemies the chain stops
        // after the third spawn.
        if (enemyIndex < enemies.Length)
        {

            Invoke("generateEnemy", enemies[enemyIndex].spawnInterval);

        }
    }

    public void generateBoss()
    {
        FindObjectOfType<UIController>().showBossMsg();
        Invoke("genBoss", 3);
    }

    void genBoss()
    {
        GameObject boss = Instantiate(BossEnemy);
        EnemyBase enemyObj = boss.GetComponent<EnemyBase>();
        // Fixed boss stats are set here, before the object is activated.
        enemyObj.HP = 50;
        enemyObj.speed = 2.5f;
        enemyObj.mainPath = bossPath;
        enemyObj.movementType = Enemy.MovementType.walk;
        enemyObj.isJumper = false;
        boss.SetActive(true);
    }
}
