
/*
 * Wraps a large activity template and derives its icon, background, picture, large icon and quest
 * resource paths by appending the template id to fixed prefixes.
 */
namespace Database
{
    public class LargeActivity
    {
        public _activity_large template;
        public string icon;
        public string icon_bg;
        public string icon_pic;
        public string icon_big;

        public string obj_quest;

        public LargeActivity(_activity_large d)
        {
            template = d;
            icon = "icon/largeactivity/la_main" + template.id;
            icon_bg = "icon/largeactivity/la_bg" + template.id;
            icon_pic = "icon/largeactivity/la_pic" + template.id;
            icon_big = "icon/largeactivity/la_big" + template.id;
            obj_quest = "ui/la_quest" + template.id;
        }
    }
}
