/*
 * Tracks which message ids have been seen within a window of 100 below the largest id, reusing
 * list slots whose ids have fallen out of that window. fix pulls the window back to a server-given
 * index, and getLastIds reports the newest recorded ids.
 */
using System.Collections.Generic;

namespace game.net
{
    //战斗序列
    public class MessageID
    {
        public MessageID()
        {
        }

        private uint _maxId;
        private List<uint> _usedId = new List<uint>(100);

        public void clear()
        {
            _maxId = 0;
            _usedId.Clear();
        }

        public bool hasUsed(uint id)
        {
            // With _maxId 250, id 149 is older than the window and counts as used, 260 counts as
            // unused, and 200 is looked up in the list.
            if (id + 100 < _maxId)
                return true;

            if (id > _maxId)
                return false;

            for (int i = 0; i < _usedId.Count; i++)
                if (_usedId[i] == id)
                    return true;

            return false;
        }

        public void addUsed(uint id)
        {
            if (_maxId < id)
                _maxId = id;

            for (int i = 0; i < _usedId.Count; i++)
            {
                // A slot is free when fix has zeroed it or when its id is more than 100 below the
                // current maximum.
                if (_usedId[i] == 0 || _usedId[i] + 100 < _maxId)
                {
                    _usedId[i] = id;
                    return;
                }
            }

            _usedId.Add(id);
        }

        // server的maxidx 纠正
        public void fix(uint idx)
        {
            if (idx == 0)
                return;

            else
                Logger.Log("fix maxid:" + _maxId + ",server_idx:" + idx);

            // 将大于server中idx的去掉
            if (_maxId > (idx - 1))
                _maxId = idx - 1;

            for (int i = 0; i < _usedId.Count; i++)
            {
                if (_usedId[i] > (idx - 1))
                    _usedId[i] = 0;
            }
        }

        // 获取最近的20个id
        public void getLastIds(List<uint> indexs, int count)
        {
            // An ascending sort puts zeroed slots first, so walking from the end stops at the
            // first zero after all live ids.
            _usedId.Sort();

            for (int i = _usedId.Count - 1; i >= 0; i--)
            {
                if (_usedId[i] == 0)
                    break;

                if (indexs.Count > 20)
                    break;

                indexs.Add(_usedId[i]);
            }
        }
    }
}
