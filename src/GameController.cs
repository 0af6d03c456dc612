/*
 * Keeps the latest awakened instance in static Instance and shows the mission-completed panel on
 * request.
 */
using UnityEngine;

public class GameController : MonoBehaviour
{
    public static GameController Instance;
    public GameObject missionCompletedPanel;

    void Awake()
    {
        Instance = this;
    }

    public void setMissionCompleted()
    {
        missionCompletedPanel.SetActive(true);
    }
}
