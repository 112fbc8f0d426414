/*
 * Runs tutorial 16. Slot 1 opens the training screen and stores it, slots 2 to 5 enter and start
 * the first quest with text steps between, and slot 11 starts training and finishes the tutorial.
 */
using UnityEngine;

/// <summary>
/// Tutorial 16. Slots 6 to 10 are not set here.
/// </summary>
public class TeachingTraining : TeachingBase
{
	TrainingUI ui;
	public TeachingTraining()
	{
		id = 16;
		logic_funcs[1] = click_training;
		logic_funcs[2] = show_text;
		logic_funcs[3] = click_first_training;
		logic_funcs[4] = click_start_training;
		logic_funcs[5] = show_text_two;
		logic_funcs[11] = real_start_training;
	}

	public void click_training()
	{
		ui = UIManager.getUI<TrainingUI>();
		// The advance for this step is handed to the screen rather than called here.
		ui.SetTeachingVisibleFunc(next);
		ui.MyLoadingForTeaching();
	}

	public void show_text()
	{
		next();
	}

	public void click_first_training() //点击新手训练
	{
		// Both the screen and its first quest must exist, or next is not called and the step stays
		// put.
		if (ui != null && ui.ctrl.m_firstQuest != null)
		{
			ui.ctrl.m_firstQuest.EnterQuest();
			next();
		}
	}

	public void click_start_training() //第一次进入副本
	{
		if (ui != null)
		{
			ui.ctrl.questDetail.StartQuest();
			next();
		}
	}

	public void show_text_two()
	{
		next();
	}

	public void click_first_role() //选择第一个将星
	{
		
	}

	public void click_second_role() //选择第二个将星
	{

	}

	public void click_thirdly_role() //选择第三个将星
	{

	}

	public void click_fourthly_role() //选择第四个将星
	{

	}

	public void click_fifth_role()  //选择第五个将星
	{

	}

	public void real_start_training() //开始训练
	{
		if (ui != null)
		{
			ui.teamselect_ctrl.TrainingStart();
			ctrl.FinishTeaching();
			next();
		}
	}
}
