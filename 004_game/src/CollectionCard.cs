/*
 * Holds one card with its id, a set flag and two scores.
 */
using UnityEngine;
using game.data;
using Database;
using game.net.data.CtoS;

public class CollectionCard
{
    public uint id;
    public bool isset = false;
    public int score;
    public int total_score;
    public Card card;
}
