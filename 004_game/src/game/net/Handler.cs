/*
 * Base for packet handlers keyed by an op code. When handle gets a stream, it deserializes the
 * response and passes it through process and then two callbacks. When handle gets a null stream,
 * it runs the callbacks with null to signal that no response came. life and handler_life hold a
 * lifetime value. Every handle call clears the per-request state, so the handler can be reused for
 * the next request.
 */
using System.IO;

namespace game.net
{
    public abstract class Handler
    {
        public ushort op = ushort.MaxValue;
        public float life = -1;
        public float handler_life = -1;
        public static float static_extra_life = 0;
        public static float static_handler_life = 10;

        public Handler(ushort _op)
        {
            op = _op;
        }

        public void setLife(float _life)
        {
            handler_life = life = _life;
        }

        public void resetLife()
        {
            // A positive per-handler life wins; otherwise the shared default applies. For example,
            // with handler_life -1, static_handler_life 10 and static_extra_life 5, life becomes
            // 15.
            life = handler_life > 0 ? handler_life : static_handler_life + static_extra_life;
        }

        public delegate void delegate_handler(object pkt, object arg);

        public delegate void delegate_handler_noresponse(Handler h);

        public delegate_handler extra_handler;

        public delegate_handler once_handler;

        public object arg;

        //0未处理 1正在处理 2已处理
        public int status;

        public delegate_handler_noresponse handler_no_response;

        //是否能被(被扫荡等改了)覆盖
        public bool no_cover = false;

        public abstract void handle(MemoryStream stream);
    }

    //可以反序列化的handle，原则上用这个
    public abstract class HandlerT<T> : Handler
    {
        public HandlerT(ushort _op) : base(_op) { }

        public override void handle(MemoryStream stream)
        {
            if (stream == null)
            {
                if (extra_handler != null)
                    extra_handler(null, null);

                if (once_handler != null)
                    once_handler(null, arg);

                // extra_handler is kept across calls, while once_handler, arg and the life values
                // are cleared, so once_handler fires for a single response only.
                life = -1;
                handler_life = -1;
                once_handler = null;
                arg = null;
                handler_no_response = null;
                no_cover = false;
                return;
            }

            // process runs before the callbacks, so they see any state it has updated.
            T pkt = (T)JSProtoBuf.Serializer.Deserialize<T>(stream);
            process(pkt);

            if (extra_handler != null)
                extra_handler(pkt, null);

            if (once_handler != null)
                once_handler(pkt, arg);

            life = -1;
            handler_life = -1;
            once_handler = null;
            arg = null;
            handler_no_response = null;
            no_cover = false;
        }

        public abstract void process(object pktObj);
    }
}
