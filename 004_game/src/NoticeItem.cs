/*
 * Holds one notice built from a dictionary of parsed values. The id, version, title, content,
 * timestamp and tag keys are read directly, and the numeric ones through int.Parse. tex_name,
 * tex_url and sort_id are optional. datetime is the formatted timestamp.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;

public class NoticeItem
{
    public int id;
    public int version;
    public string title;
    public string content;
    public string datetime;
    public int timestamp;
    public string tag;
    public string tex_name;
    public string tex_url;

    public int tag_priority;
    public int sort_id;

    public NoticeItem(IDictionary d)
    {
        id = int.Parse(d["id"].ToString());
        version = int.Parse(d["version"].ToString());
        title = d["title"].ToString();
        content = d["content"].ToString();
        timestamp = int.Parse(d["timestamp"].ToString());
        tag = d["tag"].ToString();

        if(d.Contains("tex_name"))
        {
            tex_name = d["tex_name"].ToString();
        }

        if (d.Contains("tex_url"))
        {
            tex_url = d["tex_url"].ToString();
        }

        // When the key is missing, sort_id stays at 0.
        if (d.Contains("sort_id"))
        {
            sort_id = int.Parse(d["sort_id"].ToString());
        }
        // The timestamp is parsed as an int and cast to uint for formatting.
        datetime = TimeUtil.getFormatDateAndTime((uint)timestamp, true, false);
        if (tag.CompareTo("important") == 0)
        {
            tag_priority = 0 + sort_id;
        }
        else if (tag.CompareTo("new") == 0)
        {
            tag_priority = 1000000 * sort_id;
        }
        else
        {
            tag_priority = 2000000 * sort_id;
        }
        tag_priority = sort_id;
    }

    
}
