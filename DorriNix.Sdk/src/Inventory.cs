/*
 * Converts Inventory and its nested InventoryOdd record to and from a BigEndianStream, one field
 * at a time, through per-type converters. In each converter, Read, AllocationSize and Write visit
 * the same fields in the same order, so the bytes Write produces are the bytes Read expects.
 * Inventory's converter handles four strings, an OrderType and nine Int32 values itself, then
 * passes the trailing odd field to the InventoryOdd converter. InventoryResponse is a plain record
 * that pairs a list of Inventory with a success flag and a message.
 */
using System.Buffers.Binary;
using System.Collections.Generic;

namespace DorriNix.Sdk {
  // A record returned from a query method.
  public record Inventory (
    string date, 
    string account, 
    string branchNo, 
    string stockNo, 
    OrderType orderType, 
    int lastdayQty, 
    int buyQty, 
    int buyFilledQty, 
    int buyValue, 
    int todayQty, 
    int tradableQty, 
    int sellQty, 
    int sellFilledQty, 
    int sellValue, 
    InventoryOdd odd
  );
  /// <summary>
  /// Supplies the three overrides of FfiConverterRustBuffer. The field order used here is the wire
  /// format, so adding, removing or reordering a record field means changing Read, AllocationSize
  /// and Write alike.
  /// </summary>
  class FfiConverterTypeInventory: FfiConverterRustBuffer<Inventory> {
    /// <summary>
    /// Shared instance used by callers instead of building a new converter for each value.
    /// </summary>
    public static FfiConverterTypeInventory INSTANCE = new FfiConverterTypeInventory();

    /// <summary>
    /// Named arguments only decide which parameter gets each value. C# evaluates arguments left to
    /// right, so the stream is still consumed in the textual order of this list, and that order
    /// must match Write.
    /// </summary>
    public override Inventory Read(BigEndianStream stream) {
      return new Inventory(
        date: FfiConverterString.INSTANCE.Read(stream),
        account: FfiConverterString.INSTANCE.Read(stream),
        branchNo: FfiConverterString.INSTANCE.Read(stream),
        stockNo: FfiConverterString.INSTANCE.Read(stream),
        orderType: FfiConverterTypeOrderType.INSTANCE.Read(stream),
        lastdayQty: FfiConverterInt32.INSTANCE.Read(stream),
        buyQty: FfiConverterInt32.INSTANCE.Read(stream),
        buyFilledQty: FfiConverterInt32.INSTANCE.Read(stream),
        buyValue: FfiConverterInt32.INSTANCE.Read(stream),
        todayQty: FfiConverterInt32.INSTANCE.Read(stream),
        tradableQty: FfiConverterInt32.INSTANCE.Read(stream),
        sellQty: FfiConverterInt32.INSTANCE.Read(stream),
        sellFilledQty: FfiConverterInt32.INSTANCE.Read(stream),
        sellValue: FfiConverterInt32.INSTANCE.Read(stream),
        odd: FfiConverterTypeInventoryOdd.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// Asks the same converters that Write uses for each field's size and adds them, so the total
    /// covers one Inventory including its nested odd record. The result depends on the value
    /// passed, because each string's size is asked of its converter with that string.
    /// </summary>
    public override int AllocationSize(Inventory value) {
      return
          FfiConverterString.INSTANCE.AllocationSize(value.date) +
          FfiConverterString.INSTANCE.AllocationSize(value.account) +
          FfiConverterString.INSTANCE.AllocationSize(value.branchNo) +
          FfiConverterString.INSTANCE.AllocationSize(value.stockNo) +
          FfiConverterTypeOrderType.INSTANCE.AllocationSize(value.orderType) +
          FfiConverterInt32.INSTANCE.AllocationSize(value.lastdayQty) +
          FfiConverterInt32.INSTANCE.AllocationSize(value.buyQty) +
          FfiConverterInt32.INSTANCE.AllocationSize(value.buyFilledQty) +
          FfiConverterInt32.INSTANCE.AllocationSize(value.buyValue) +
          FfiConverterInt32.INSTANCE.AllocationSize(value.todayQty) +
          FfiConverterInt32.INSTANCE.AllocationSize(value.tradableQty) +
          FfiConverterInt32.INSTANCE.AllocationSize(value.sellQty) +
          FfiConverterInt32.INSTANCE.AllocationSize(value.sellFilledQty) +
          FfiConverterInt32.INSTANCE.AllocationSize(value.sellValue) +
          FfiConverterTypeInventoryOdd.INSTANCE.AllocationSize(value.odd);
    }

    /// <summary>
    /// Writes fields in exactly the order Read consumes them. If date were written after account,
    /// for example, Read would give each of them the other's value without raising any error.
    /// </summary>
    public override void Write(Inventory value, BigEndianStream stream) {
      FfiConverterString.INSTANCE.Write(value.date, stream);
      FfiConverterString.INSTANCE.Write(value.account, stream);
      FfiConverterString.INSTANCE.Write(value.branchNo, stream);
      FfiConverterString.INSTANCE.Write(value.stockNo, stream);
      FfiConverterTypeOrderType.INSTANCE.Write(value.orderType, stream);
      FfiConverterInt32.INSTANCE.Write(value.lastdayQty, stream);
      FfiConverterInt32.INSTANCE.Write(value.buyQty, stream);
      FfiConverterInt32.INSTANCE.Write(value.buyFilledQty, stream);
      FfiConverterInt32.INSTANCE.Write(value.buyValue, stream);
      FfiConverterInt32.INSTANCE.Write(value.todayQty, stream);
      FfiConverterInt32.INSTANCE.Write(value.tradableQty, stream);
      FfiConverterInt32.INSTANCE.Write(value.sellQty, stream);
      FfiConverterInt32.INSTANCE.Write(value.sellFilledQty, stream);
      FfiConverterInt32.INSTANCE.Write(value.sellValue, stream);
      // The nested record is written last, so Read must also build odd last, after sellValue.
      FfiConverterTypeInventoryOdd.INSTANCE.Write(value.odd, stream);
    }
  }


  // A record returned from a query method.
  
  public record InventoryOdd (
    int lastdayQty, 
    int buyQty, 
    int buyFilledQty, 
    int buyValue, 
    int todayQty, 
    int tradableQty, 
    int sellQty, 
    int sellFilledQty, 
    int sellValue
  );
  /// <summary>
  /// Serializes InventoryOdd as nine consecutive Int32 values, whether it is read on its own or as
  /// the tail of an Inventory.
  /// </summary>
  class FfiConverterTypeInventoryOdd: FfiConverterRustBuffer<InventoryOdd> {
    /// <summary>
    /// Inventory's converter reaches this converter only through this instance.
    /// </summary>
    public static FfiConverterTypeInventoryOdd INSTANCE = new FfiConverterTypeInventoryOdd();

    /// <summary>
    /// Reads the nine values in declaration order. When the record is nested, lastdayQty is read
    /// from the first Int32 after Inventory's sellValue.
    /// </summary>
    public override InventoryOdd Read(BigEndianStream stream) {
      return new InventoryOdd(
        lastdayQty: FfiConverterInt32.INSTANCE.Read(stream),
        buyQty: FfiConverterInt32.INSTANCE.Read(stream),
        buyFilledQty: FfiConverterInt32.INSTANCE.Read(stream),
        buyValue: FfiConverterInt32.INSTANCE.Read(stream),
        todayQty: FfiConverterInt32.INSTANCE.Read(stream),
        tradableQty: FfiConverterInt32.INSTANCE.Read(stream),
        sellQty: FfiConverterInt32.INSTANCE.Read(stream),
        sellFilledQty: FfiConverterInt32.INSTANCE.Read(stream),
        sellValue: FfiConverterInt32.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// Adds the nine Int32 sizes. This sum is part of the Inventory total, so it must keep matching
    /// what Write below emits.
    /// </summary>
    public override int AllocationSize(InventoryOdd value) {
      return
          FfiConverterInt32.INSTANCE.AllocationSize(value.lastdayQty) +
          FfiConverterInt32.INSTANCE.AllocationSize(value.buyQty) +
          FfiConverterInt32.INSTANCE.AllocationSize(value.buyFilledQty) +
          FfiConverterInt32.INSTANCE.AllocationSize(value.buyValue) +
          FfiConverterInt32.INSTANCE.AllocationSize(value.todayQty) +
          FfiConverterInt32.INSTANCE.AllocationSize(value.tradableQty) +
          FfiConverterInt32.INSTANCE.AllocationSize(value.sellQty) +
          FfiConverterInt32.INSTANCE.AllocationSize(value.sellFilledQty) +
          FfiConverterInt32.INSTANCE.AllocationSize(value.sellValue);
    }

    /// <summary>
    /// Mirrors Read. Changing the order here without changing Read would shift each later quantity
    /// into the wrong field.
    /// </summary>
    public override void Write(InventoryOdd value, BigEndianStream stream) {
      FfiConverterInt32.INSTANCE.Write(value.lastdayQty, stream);
      FfiConverterInt32.INSTANCE.Write(value.buyQty, stream);
      FfiConverterInt32.INSTANCE.Write(value.buyFilledQty, stream);
      FfiConverterInt32.INSTANCE.Write(value.buyValue, stream);
      FfiConverterInt32.INSTANCE.Write(value.todayQty, stream);
      FfiConverterInt32.INSTANCE.Write(value.tradableQty, stream);
      FfiConverterInt32.INSTANCE.Write(value.sellQty, stream);
      FfiConverterInt32.INSTANCE.Write(value.sellFilledQty, stream);
      FfiConverterInt32.INSTANCE.Write(value.sellValue, stream);
    }
  }

  // A record returned from a query method.
  public record InventoryResponse (
    bool isSuccess, 
    List<Inventory> data, 
    string message
  );
  
}
