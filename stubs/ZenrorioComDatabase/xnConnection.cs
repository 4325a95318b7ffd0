// Stand-in for the interop type of the database component's connection, which cannot be had here.
// The time-survey interfaces only pass it on to the component, so it has no members.
namespace ZenrorioComDatabase {
    public interface xnConnection {
    }
}
