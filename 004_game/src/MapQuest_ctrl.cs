/*
 * Holds a map point's quest record with its path and sort identifiers, listed under Ctrl/MapQuest.
 */
using UnityEngine;
using Database;

[AddComponentMenu("Ctrl/MapQuest")]
public class MapQuest_ctrl : MonoBehaviour {
    public int idcitypath;
    public int sort_id;
    public Database.Quest quest;

    void InitHimself()
    { 
       

    }

    public void EnterQuest()
    {
        if (quest != null && quest.unlocked)
        {
            
        }
    }
}
