/*
 * Card slot in a friend view that opens the card screen either on click or once a press is held
 * for longClickDuration, timed with RealTime.deltaTime.
 */
using UnityEngine;

public class FriendRole_Ctrl : RoleSelectBase_Ctrl
{
    public override void OnClick()
    {
        UIManager.getUI<CardUI>().MyLoading(card);
    }

    public void OnPress(bool pressed)
    {
        isOnPress = pressed;
        // Runs on both press and release, so every new press starts timing from zero.
        timeDT = 0;
    }

    public void Update()
    {
        if (isOnPress)
        {
            timeDT += RealTime.deltaTime;

            if (timeDT >= longClickDuration)
            {
                UIManager.getUI<CardUI>().MyLoading(card);
                // Cleared so a long hold opens the card once rather than on every following frame.
                isOnPress = false;
            }
        }
    }
}
