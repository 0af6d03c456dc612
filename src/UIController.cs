/*
 * Static Instance is set on Awake; shows the boss message and mirrors kills into text.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIController : MonoBehaviour
{
    public static UIController Instance;
    public Text killCountText;
    public GameObject bossMsg;

    void Awake()
    {
        Instance = this;
    }

    public void UpdateKillCount()
    {
        // Throws if no active LevelHandler exists, since the lookup then gives null.
        killCountText.text = FindObjectOfType<LevelHandler>().killedEnemies.ToString();
    }

    public void showBossMsg()
    {
        bossMsg.SetActive(true);
    }
}
