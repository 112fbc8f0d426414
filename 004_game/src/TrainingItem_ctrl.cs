/*
 * Empty MonoBehaviour that has only a parameterless constructor.
 */
using UnityEngine;
using Database;

public class TrainingItem_ctrl : MonoBehaviour {

    public TrainingItem_ctrl() { }
}
