/// <summary>
/// Serializable spawn entry: interval, path index and optional jump path index.
/// </summary>
[System.Serializable]
public class Enemy
{
    public enum MovementType { walk }

    public float spawnInterval;
    public int pathNumber;
    public bool isJumper;
    public int jumpPathNumber;
}
