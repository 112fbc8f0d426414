using ProtoBuf;

namespace Battle
{
}
