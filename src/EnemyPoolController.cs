/*
 * Spawns an enemy by cloning the prefab, giving it the main and jump paths and the jumper flag
 * from its Enemy entry, then activating it.
 */
using UnityEngine;
using SWS;

public class EnemyPoolController : MonoBehaviour
{
    public GameObject enemyPrefab;

    public void generateEnemy(Enemy enemy, PathManager mainPath, PathManager jumpPath)
    {
        EnemyBase enemyObj = Instantiate(enemyPrefab).GetComponent<EnemyBase>();
        enemyObj.mainPath = mainPath;
        enemyObj.jumpPath = jumpPath;
        enemyObj.isJumper = enemy.isJumper;
        enemyObj.gameObject.SetActive(true);
    }
}
