/*
 * Per-enemy data: HP, speed, movement type, jump flag and paths.
 */
using UnityEngine;
using SWS;

public class EnemyBase : MonoBehaviour
{
    public int HP;
    public float speed;
    public PathManager mainPath, jumpPath;
    public Enemy.MovementType movementType;
    public bool isJumper;
}
