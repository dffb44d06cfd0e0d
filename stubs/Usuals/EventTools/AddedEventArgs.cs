// Stand-in for AddedEventArgs<T> of the maker's utility library Usuals, which no registry serves:
// only what this library uses of it, written from its callers.
using System;

namespace Usuals.EventTools {
  /// <summary>
  /// Event data that carries the one item that was added.
  /// </summary>
  public class AddedEventArgs<T> : EventArgs {
    public AddedEventArgs(T _item) {
      this.Item = _item;
    }

    /// <summary>
    /// The item that was added.
    /// </summary>
    public T Item { get; }
  }
}
