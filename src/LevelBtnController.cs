/*
 * Pops a level button into view with a short tween whenever it is enabled, and greys it out unless
 * its saved mission-and-level flag is 1; SetMission stores its mission number in Globals.
 */
using UnityEngine;
using UnityEngine.UI;

public class LevelBtnController : MonoBehaviour
{

    public int levelNumber;
    public int missionNumber;

    private void OnEnable()
    {
        transform.localScale = Vector3.zero;
        scaleUP();

        // The key is built from both numbers, e.g. "Mission2Level3"; a missing key reads as 0, so
        // that level stays locked.
        if (PlayerPrefs.GetInt("Mission" + missionNumber + "Level" + levelNumber, 0) != 1)
        {
            GetComponent<Button>().interactable = false;
            GetComponentInChildren<Text>().color = Color.gray;
        }
    }

    public void SetMission()
    {
        Globals.currentMission = missionNumber;
    }

    void scaleUP()
    {
        LeanTween.scale(gameObject, Vector3.one, 0.2f).setEase(LeanTweenType.easeOutBack);
    }

}
