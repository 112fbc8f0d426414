/*
 * Shows a download prompt with the total size, then a progress view. Init fixes one unit, MB or
 * KB, that both the title and UpdateFilesize use. OnOK starts the load through the UI, while
 * OnStop and OnCancel hand control back to it with LoadStop and LoadEnd.
 */
using UnityEngine;

public class CheckMd5_ctrl : Base_ctrl
{
	private CheckMD5UI ui;
	public GameObject objDownload;
	public GameObject objProgress;
	private GameObject objWait;
	public UIProgressBar pbAll;
	public UILabel lblTitle;
	public UILabel lblContent;
	public GameObject objCover;
	private long totalsize;
	private string totalsize_str = string.Empty;
	/// <summary>
	/// Divisor shared by the title and the progress text, so both show the same unit.
	/// </summary>
	private float sz_ratio = 1f;
	public void Init(CheckMD5UI _ui, long _totalsize)
	{
		this.baseui = (this.ui = _ui);
		if (this.objCover != null)
		{
			this.objCover.SetActive(false);
		}
		Transform transform = base.transform.FindChild("xia/wait");
		if (transform != null)
		{
			this.objWait = transform.gameObject;
		}
		if (this.objWait != null)
		{
			this.objWait.SetActive(false);
		}
		this.objDownload.SetActive(true);
		this.objProgress.SetActive(false);
		this.pbAll.value = 0f;
		this.totalsize = _totalsize;
		// Integer division means a total of 1048576 bytes or more uses M. For example, 3145728
		// bytes gives "3.00M" and 512000 bytes gives "500.00K".
		if (this.totalsize / 1024L / 1024L > 0L)
		{
			this.sz_ratio = 1048576f;
			this.totalsize_str = string.Format("{0:0.00}M", (float)this.totalsize / this.sz_ratio);
		}
		else
		{
			this.sz_ratio = 1024f;
			this.totalsize_str = string.Format("{0:0.00}K", (float)this.totalsize / this.sz_ratio);
		}
		this.lblTitle.text = Global.formatText(448u, new object[]
		{
			this.totalsize_str
		});
	}
	public void OnOK()
	{
		if (this.objCover != null)
		{
			this.objCover.SetActive(true);
		}
		this.objDownload.SetActive(false);
		this.objProgress.SetActive(true);
		this.ui.LoadStart();
		// Resets the label and bar to zero at once, before the first progress report arrives.
		this.UpdateFilesize(0L);
	}
	public void OnCancel()
	{
		this.ui.LoadEnd();
	}
	public void OnStop()
	{
		if (this.objWait != null)
		{
			this.objWait.SetActive(true);
		}
		this.objProgress.SetActive(false);
		this.ui.LoadStop();
	}
	public void UpdateFilesize(long sz)
	{
		this.lblContent.text = Global.formatText(449u, new object[]
		{
			string.Format("{0:0.00}", (float)sz / this.sz_ratio),
			this.totalsize_str
		});
		// The bar value is the byte ratio, so 524288 of 1048576 bytes gives 0.5.
		this.pbAll.value = (float)((double)sz / (double)this.totalsize);
	}
}
