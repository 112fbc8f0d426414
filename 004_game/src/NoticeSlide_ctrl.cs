/*
 * NoticeSlide_ctrl shows one slide image, loaded by name through BaseUI. NoticeSlide is a plain
 * pair holding an image name and its URL.
 */
using Database;
using UnityEngine;

public class NoticeSlide_ctrl : MonoBehaviour
{
    public string tex_name;
    
    public UITexture texIcon;
    
    public void Init(BaseUI ui, string _tex_name)
    {
        tex_name = _tex_name;
        texIcon.mainTexture = ui.LoadImage(tex_name) as Texture;
        this.gameObject.SetActive(true);
    }

    public void OnClick()
    {
        
    }
}

public class NoticeSlide
{
    public string tex_name;
    public string tex_url;
    public NoticeSlide(string name,string url)
    {
        tex_name = name;
        tex_url = url;
    }
}
