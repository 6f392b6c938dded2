/*
 * Converts lists of records to and from the byte buffer shared with native code, and also defines
 * a holder for two network clients and a callback relay. Each sequence converter writes a 4-byte
 * element count followed by every element in list order, handing each element to that element
 * type's own converter singleton, and reads back in the same order. AllocationSize reports exactly
 * the bytes Write emits for the same list, so the two must change together. MarketData builds its
 * REST and WebSocket clients once from an API key and exposes them read-only, while SDKCallback
 * passes each order, fill and event notification unchanged to a SyralorSDK instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Linq;
using MivoVan.HttpClient;
using MivoVan.WebsocketClient;

namespace DorriNix.Sdk {
/// <summary>
/// Serializes a List of ModifyPrice as a count followed by each element, with every element encoded
/// by FfiConverterTypeModifyPrice; the sibling sequence converters below use this same layout.
/// </summary>
class FfiConverterSequenceTypeModifyPrice: FfiConverterRustBuffer<List<ModifyPrice>> {
    /// <summary>
    /// Shared instance; the converter keeps no per-call state, so one object serves every read and
    /// write.
    /// </summary>
    public static FfiConverterSequenceTypeModifyPrice INSTANCE = new FfiConverterSequenceTypeModifyPrice();

    /// <summary>
    /// Reads the count first, then exactly that many elements, each of which advances the stream
    /// past its own bytes; a list written with 3 items reads back as 3 items in the same order.
    /// </summary>
    public override List<ModifyPrice> Read(BigEndianStream stream) {
        int length = stream.ReadInt();
        // Capacity is set from the count; a negative count from a damaged buffer makes the List
        // constructor throw ArgumentOutOfRangeException before any element is read.
        var result = new List<ModifyPrice>(length);
        Func<BigEndianStream, ModifyPrice> readFn = FfiConverterTypeModifyPrice.INSTANCE.Read;
        for (int i = 0; i < length; i++) {
            result.Add(readFn(stream));
        }
        return result;
    }

    /// <summary>
    /// Adds the fixed 4-byte count to each element's own size. Example: two elements measuring 10
    /// and 12 bytes give 4 + 22 = 26.
    /// </summary>
    public override int AllocationSize(List<ModifyPrice> value) {
        int sizeForLength = 4;
        // A null list still costs 4 bytes because Write emits a zero count for it.
        if (value == null) { return sizeForLength; }
        Func<ModifyPrice, int> allocationSizeFn = FfiConverterTypeModifyPrice.INSTANCE.AllocationSize;
        // Enumerable.Sum over int uses checked arithmetic, so sizes adding up past int.MaxValue
        // throw OverflowException instead of wrapping.
        return sizeForLength + value.Sum(m => allocationSizeFn(m));
    }

    /// <summary>
    /// Emits the count and then the elements, matching the layout Read expects and the byte total
    /// AllocationSize reports.
    /// </summary>
    public override void Write(List<ModifyPrice> value, BigEndianStream stream) {
        // Null is encoded as an empty list, so it reads back as an empty List rather than null.
        if (value == null) {
            stream.WriteInt(0);
            return;
        }
        stream.WriteInt(value.Count);
        Action<ModifyPrice, BigEndianStream> writerFn = FfiConverterTypeModifyPrice.INSTANCE.Write;
        // List.ForEach keeps element order, which Read relies on to rebuild the list as it was.
        value.ForEach(item => writerFn(item, stream));
    }
}


/// <summary>
/// Same count-then-elements layout for ModifyQuantity; a null list is written as count 0 and reads
/// back empty.
/// </summary>
class FfiConverterSequenceTypeModifyQuantity: FfiConverterRustBuffer<List<ModifyQuantity>> {
    public static FfiConverterSequenceTypeModifyQuantity INSTANCE = new FfiConverterSequenceTypeModifyQuantity();

    public override List<ModifyQuantity> Read(BigEndianStream stream) {
        int length = stream.ReadInt();
        var result = new List<ModifyQuantity>(length);
        Func<BigEndianStream, ModifyQuantity> readFn = FfiConverterTypeModifyQuantity.INSTANCE.Read;
        for (int i = 0; i < length; i++) {
            result.Add(readFn(stream));
        }
        return result;
    }

    /// <summary>
    /// Example: an empty list and a null list both measure 4 bytes, just the count.
    /// </summary>
    public override int AllocationSize(List<ModifyQuantity> value) {
        int sizeForLength = 4;
        if (value == null) { return sizeForLength; }
        Func<ModifyQuantity, int> allocationSizeFn = FfiConverterTypeModifyQuantity.INSTANCE.AllocationSize;
        return sizeForLength + value.Sum(m => allocationSizeFn(m));
    }

    public override void Write(List<ModifyQuantity> value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteInt(0);
            return;
        }
        stream.WriteInt(value.Count);
        Action<ModifyQuantity, BigEndianStream> writerFn = FfiConverterTypeModifyQuantity.INSTANCE.Write;
        value.ForEach(item => writerFn(item, stream));
    }
}


/// <summary>
/// Count-then-elements converter for Order, with each element handled by FfiConverterTypeOrder.
/// </summary>
class FfiConverterSequenceTypeOrder: FfiConverterRustBuffer<List<Order>> {
    public static FfiConverterSequenceTypeOrder INSTANCE = new FfiConverterSequenceTypeOrder();

    public override List<Order> Read(BigEndianStream stream) {
        int length = stream.ReadInt();
        var result = new List<Order>(length);
        Func<BigEndianStream, Order> readFn = FfiConverterTypeOrder.INSTANCE.Read;
        for (int i = 0; i < length; i++) {
            result.Add(readFn(stream));
        }
        return result;
    }

    public override int AllocationSize(List<Order> value) {
        int sizeForLength = 4;
        if (value == null) { return sizeForLength; }
        Func<Order, int> allocationSizeFn = FfiConverterTypeOrder.INSTANCE.AllocationSize;
        return sizeForLength + value.Sum(m => allocationSizeFn(m));
    }

    public override void Write(List<Order> value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteInt(0);
            return;
        }
        stream.WriteInt(value.Count);
        Action<Order, BigEndianStream> writerFn = FfiConverterTypeOrder.INSTANCE.Write;
        value.ForEach(item => writerFn(item, stream));
    }
}


/// <summary>
/// Count-then-elements converter for OrderDetail; Read stops after exactly the stored count,
/// leaving any later bytes for the next reader.
/// </summary>
class FfiConverterSequenceTypeOrderDetail: FfiConverterRustBuffer<List<OrderDetail>> {
    public static FfiConverterSequenceTypeOrderDetail INSTANCE = new FfiConverterSequenceTypeOrderDetail();

    public override List<OrderDetail> Read(BigEndianStream stream) {
        int length = stream.ReadInt();
        var result = new List<OrderDetail>(length);
        Func<BigEndianStream, OrderDetail> readFn = FfiConverterTypeOrderDetail.INSTANCE.Read;
        for (int i = 0; i < length; i++) {
            result.Add(readFn(stream));
        }
        return result;
    }

    public override int AllocationSize(List<OrderDetail> value) {
        int sizeForLength = 4;
        if (value == null) { return sizeForLength; }
        Func<OrderDetail, int> allocationSizeFn = FfiConverterTypeOrderDetail.INSTANCE.AllocationSize;
        return sizeForLength + value.Sum(m => allocationSizeFn(m));
    }

    public override void Write(List<OrderDetail> value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteInt(0);
            return;
        }
        stream.WriteInt(value.Count);
        Action<OrderDetail, BigEndianStream> writerFn = FfiConverterTypeOrderDetail.INSTANCE.Write;
        value.ForEach(item => writerFn(item, stream));
    }
}


/// <summary>
/// Count-then-elements converter for OrderResult, delegating each element to
/// FfiConverterTypeOrderResult.
/// </summary>
class FfiConverterSequenceTypeOrderResult: FfiConverterRustBuffer<List<OrderResult>> {
    public static FfiConverterSequenceTypeOrderResult INSTANCE = new FfiConverterSequenceTypeOrderResult();

    public override List<OrderResult> Read(BigEndianStream stream) {
        int length = stream.ReadInt();
        var result = new List<OrderResult>(length);
        Func<BigEndianStream, OrderResult> readFn = FfiConverterTypeOrderResult.INSTANCE.Read;
        for (int i = 0; i < length; i++) {
            result.Add(readFn(stream));
        }
        return result;
    }

    /// <summary>
    /// Example: three results of 20 bytes each measure 4 + 60 = 64 bytes.
    /// </summary>
    public override int AllocationSize(List<OrderResult> value) {
        int sizeForLength = 4;
        if (value == null) { return sizeForLength; }
        Func<OrderResult, int> allocationSizeFn = FfiConverterTypeOrderResult.INSTANCE.AllocationSize;
        return sizeForLength + value.Sum(m => allocationSizeFn(m));
    }

    public override void Write(List<OrderResult> value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteInt(0);
            return;
        }
        stream.WriteInt(value.Count);
        Action<OrderResult, BigEndianStream> writerFn = FfiConverterTypeOrderResult.INSTANCE.Write;
        value.ForEach(item => writerFn(item, stream));
    }
}


/// <summary>
/// Count-then-elements converter for ParentChildRecord; each record's bytes come from its own
/// converter, so nested content is sized there, not here.
/// </summary>
class FfiConverterSequenceTypeParentChildRecord: FfiConverterRustBuffer<List<ParentChildRecord>> {
    public static FfiConverterSequenceTypeParentChildRecord INSTANCE = new FfiConverterSequenceTypeParentChildRecord();

    public override List<ParentChildRecord> Read(BigEndianStream stream) {
        int length = stream.ReadInt();
        var result = new List<ParentChildRecord>(length);
        Func<BigEndianStream, ParentChildRecord> readFn = FfiConverterTypeParentChildRecord.INSTANCE.Read;
        for (int i = 0; i < length; i++) {
            result.Add(readFn(stream));
        }
        return result;
    }

    public override int AllocationSize(List<ParentChildRecord> value) {
        int sizeForLength = 4;
        if (value == null) { return sizeForLength; }
        Func<ParentChildRecord, int> allocationSizeFn = FfiConverterTypeParentChildRecord.INSTANCE.AllocationSize;
        return sizeForLength + value.Sum(m => allocationSizeFn(m));
    }

    public override void Write(List<ParentChildRecord> value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteInt(0);
            return;
        }
        stream.WriteInt(value.Count);
        Action<ParentChildRecord, BigEndianStream> writerFn = FfiConverterTypeParentChildRecord.INSTANCE.Write;
        value.ForEach(item => writerFn(item, stream));
    }
}


/// <summary>
/// Count-then-elements converter for Position; a null list becomes an empty list after a round
/// trip.
/// </summary>
class FfiConverterSequenceTypePosition: FfiConverterRustBuffer<List<Position>> {
    public static FfiConverterSequenceTypePosition INSTANCE = new FfiConverterSequenceTypePosition();

    public override List<Position> Read(BigEndianStream stream) {
        int length = stream.ReadInt();
        var result = new List<Position>(length);
        Func<BigEndianStream, Position> readFn = FfiConverterTypePosition.INSTANCE.Read;
        for (int i = 0; i < length; i++) {
            result.Add(readFn(stream));
        }
        return result;
    }

    public override int AllocationSize(List<Position> value) {
        int sizeForLength = 4;
        if (value == null) { return sizeForLength; }
        Func<Position, int> allocationSizeFn = FfiConverterTypePosition.INSTANCE.AllocationSize;
        return sizeForLength + value.Sum(m => allocationSizeFn(m));
    }

    public override void Write(List<Position> value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteInt(0);
            return;
        }
        stream.WriteInt(value.Count);
        Action<Position, BigEndianStream> writerFn = FfiConverterTypePosition.INSTANCE.Write;
        value.ForEach(item => writerFn(item, stream));
    }
}


/// <summary>
/// Count-then-elements converter for Realized, delegating each element to FfiConverterTypeRealized.
/// </summary>
class FfiConverterSequenceTypeRealized: FfiConverterRustBuffer<List<Realized>> {
    public static FfiConverterSequenceTypeRealized INSTANCE = new FfiConverterSequenceTypeRealized();

    public override List<Realized> Read(BigEndianStream stream) {
        int length = stream.ReadInt();
        var result = new List<Realized>(length);
        Func<BigEndianStream, Realized> readFn = FfiConverterTypeRealized.INSTANCE.Read;
        for (int i = 0; i < length; i++) {
            result.Add(readFn(stream));
        }
        return result;
    }

    public override int AllocationSize(List<Realized> value) {
        int sizeForLength = 4;
        if (value == null) { return sizeForLength; }
        Func<Realized, int> allocationSizeFn = FfiConverterTypeRealized.INSTANCE.AllocationSize;
        return sizeForLength + value.Sum(m => allocationSizeFn(m));
    }

    public override void Write(List<Realized> value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteInt(0);
            return;
        }
        stream.WriteInt(value.Count);
        Action<Realized, BigEndianStream> writerFn = FfiConverterTypeRealized.INSTANCE.Write;
        value.ForEach(item => writerFn(item, stream));
    }
}


/// <summary>
/// Count-then-elements converter for RealizedSummary; Read and Write must keep the same element
/// order for the list to round-trip.
/// </summary>
class FfiConverterSequenceTypeRealizedSummary: FfiConverterRustBuffer<List<RealizedSummary>> {
    public static FfiConverterSequenceTypeRealizedSummary INSTANCE = new FfiConverterSequenceTypeRealizedSummary();

    public override List<RealizedSummary> Read(BigEndianStream stream) {
        int length = stream.ReadInt();
        var result = new List<RealizedSummary>(length);
        Func<BigEndianStream, RealizedSummary> readFn = FfiConverterTypeRealizedSummary.INSTANCE.Read;
        for (int i = 0; i < length; i++) {
            result.Add(readFn(stream));
        }
        return result;
    }

    public override int AllocationSize(List<RealizedSummary> value) {
        int sizeForLength = 4;
        if (value == null) { return sizeForLength; }
        Func<RealizedSummary, int> allocationSizeFn = FfiConverterTypeRealizedSummary.INSTANCE.AllocationSize;
        return sizeForLength + value.Sum(m => allocationSizeFn(m));
    }

    public override void Write(List<RealizedSummary> value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteInt(0);
            return;
        }
        stream.WriteInt(value.Count);
        Action<RealizedSummary, BigEndianStream> writerFn = FfiConverterTypeRealizedSummary.INSTANCE.Write;
        value.ForEach(item => writerFn(item, stream));
    }
}


/// <summary>
/// Count-then-elements converter for Recover, delegating each element to FfiConverterTypeRecover.
/// </summary>
class FfiConverterSequenceTypeRecover: FfiConverterRustBuffer<List<Recover>> {
    public static FfiConverterSequenceTypeRecover INSTANCE = new FfiConverterSequenceTypeRecover();

    public override List<Recover> Read(BigEndianStream stream) {
        int length = stream.ReadInt();
        var result = new List<Recover>(length);
        Func<BigEndianStream, Recover> readFn = FfiConverterTypeRecover.INSTANCE.Read;
        for (int i = 0; i < length; i++) {
            result.Add(readFn(stream));
        }
        return result;
    }

    public override int AllocationSize(List<Recover> value) {
        int sizeForLength = 4;
        if (value == null) { return sizeForLength; }
        Func<Recover, int> allocationSizeFn = FfiConverterTypeRecover.INSTANCE.AllocationSize;
        return sizeForLength + value.Sum(m => allocationSizeFn(m));
    }

    public override void Write(List<Recover> value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteInt(0);
            return;
        }
        stream.WriteInt(value.Count);
        Action<Recover, BigEndianStream> writerFn = FfiConverterTypeRecover.INSTANCE.Write;
        value.ForEach(item => writerFn(item, stream));
    }
}


/// <summary>
/// Count-then-elements converter for Settlement; a null list is written as a zero count.
/// </summary>
class FfiConverterSequenceTypeSettlement: FfiConverterRustBuffer<List<Settlement>> {
    public static FfiConverterSequenceTypeSettlement INSTANCE = new FfiConverterSequenceTypeSettlement();

    public override List<Settlement> Read(BigEndianStream stream) {
        int length = stream.ReadInt();
        var result = new List<Settlement>(length);
        Func<BigEndianStream, Settlement> readFn = FfiConverterTypeSettlement.INSTANCE.Read;
        for (int i = 0; i < length; i++) {
            result.Add(readFn(stream));
        }
        return result;
    }

    public override int AllocationSize(List<Settlement> value) {
        int sizeForLength = 4;
        if (value == null) { return sizeForLength; }
        Func<Settlement, int> allocationSizeFn = FfiConverterTypeSettlement.INSTANCE.AllocationSize;
        return sizeForLength + value.Sum(m => allocationSizeFn(m));
    }

    public override void Write(List<Settlement> value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteInt(0);
            return;
        }
        stream.WriteInt(value.Count);
        Action<Settlement, BigEndianStream> writerFn = FfiConverterTypeSettlement.INSTANCE.Write;
        value.ForEach(item => writerFn(item, stream));
    }
}


/// <summary>
/// Count-then-elements converter for SpreadPosition, delegating each element to
/// FfiConverterTypeSpreadPosition.
/// </summary>
class FfiConverterSequenceTypeSpreadPosition: FfiConverterRustBuffer<List<SpreadPosition>> {
    public static FfiConverterSequenceTypeSpreadPosition INSTANCE = new FfiConverterSequenceTypeSpreadPosition();

    public override List<SpreadPosition> Read(BigEndianStream stream) {
        int length = stream.ReadInt();
        var result = new List<SpreadPosition>(length);
        Func<BigEndianStream, SpreadPosition> readFn = FfiConverterTypeSpreadPosition.INSTANCE.Read;
        for (int i = 0; i < length; i++) {
            result.Add(readFn(stream));
        }
        return result;
    }

    public override int AllocationSize(List<SpreadPosition> value) {
        int sizeForLength = 4;
        if (value == null) { return sizeForLength; }
        Func<SpreadPosition, int> allocationSizeFn = FfiConverterTypeSpreadPosition.INSTANCE.AllocationSize;
        return sizeForLength + value.Sum(m => allocationSizeFn(m));
    }

    public override void Write(List<SpreadPosition> value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteInt(0);
            return;
        }
        stream.WriteInt(value.Count);
        Action<SpreadPosition, BigEndianStream> writerFn = FfiConverterTypeSpreadPosition.INSTANCE.Write;
        value.ForEach(item => writerFn(item, stream));
    }
}


/// <summary>
/// Count-then-elements converter for SymbolQuote; the size reported is 4 plus each quote's own
/// size.
/// </summary>
class FfiConverterSequenceTypeSymbolQuote: FfiConverterRustBuffer<List<SymbolQuote>> {
    public static FfiConverterSequenceTypeSymbolQuote INSTANCE = new FfiConverterSequenceTypeSymbolQuote();

    public override List<SymbolQuote> Read(BigEndianStream stream) {
        int length = stream.ReadInt();
        var result = new List<SymbolQuote>(length);
        Func<BigEndianStream, SymbolQuote> readFn = FfiConverterTypeSymbolQuote.INSTANCE.Read;
        for (int i = 0; i < length; i++) {
            result.Add(readFn(stream));
        }
        return result;
    }

    public override int AllocationSize(List<SymbolQuote> value) {
        int sizeForLength = 4;
        if (value == null) { return sizeForLength; }
        Func<SymbolQuote, int> allocationSizeFn = FfiConverterTypeSymbolQuote.INSTANCE.AllocationSize;
        return sizeForLength + value.Sum(m => allocationSizeFn(m));
    }

    public override void Write(List<SymbolQuote> value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteInt(0);
            return;
        }
        stream.WriteInt(value.Count);
        Action<SymbolQuote, BigEndianStream> writerFn = FfiConverterTypeSymbolQuote.INSTANCE.Write;
        value.ForEach(item => writerFn(item, stream));
    }
}


/// <summary>
/// Count-then-elements converter for Unrealized, delegating each element to
/// FfiConverterTypeUnrealized.
/// </summary>
class FfiConverterSequenceTypeUnrealized: FfiConverterRustBuffer<List<Unrealized>> {
    public static FfiConverterSequenceTypeUnrealized INSTANCE = new FfiConverterSequenceTypeUnrealized();

    public override List<Unrealized> Read(BigEndianStream stream) {
        int length = stream.ReadInt();
        var result = new List<Unrealized>(length);
        Func<BigEndianStream, Unrealized> readFn = FfiConverterTypeUnrealized.INSTANCE.Read;
        for (int i = 0; i < length; i++) {
            result.Add(readFn(stream));
        }
        return result;
    }

    public override int AllocationSize(List<Unrealized> value) {
        int sizeForLength = 4;
        if (value == null) { return sizeForLength; }
        Func<Unrealized, int> allocationSizeFn = FfiConverterTypeUnrealized.INSTANCE.AllocationSize;
        return sizeForLength + value.Sum(m => allocationSizeFn(m));
    }

    public override void Write(List<Unrealized> value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteInt(0);
            return;
        }
        stream.WriteInt(value.Count);
        Action<Unrealized, BigEndianStream> writerFn = FfiConverterTypeUnrealized.INSTANCE.Write;
        value.ForEach(item => writerFn(item, stream));
    }
}


/// <summary>
/// Count-then-elements converter for StockType; whatever size FfiConverterTypeStockType reports per
/// element is summed after the 4-byte count.
/// </summary>
class FfiConverterSequenceTypeStockType: FfiConverterRustBuffer<List<StockType>> {
    public static FfiConverterSequenceTypeStockType INSTANCE = new FfiConverterSequenceTypeStockType();

    public override List<StockType> Read(BigEndianStream stream) {
        int length = stream.ReadInt();
        var result = new List<StockType>(length);
        Func<BigEndianStream, StockType> readFn = FfiConverterTypeStockType.INSTANCE.Read;
        for (int i = 0; i < length; i++) {
            result.Add(readFn(stream));
        }
        return result;
    }

    public override int AllocationSize(List<StockType> value) {
        int sizeForLength = 4;
        if (value == null) { return sizeForLength; }
        Func<StockType, int> allocationSizeFn = FfiConverterTypeStockType.INSTANCE.AllocationSize;
        return sizeForLength + value.Sum(m => allocationSizeFn(m));
    }

    public override void Write(List<StockType> value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteInt(0);
            return;
        }
        stream.WriteInt(value.Count);
        Action<StockType, BigEndianStream> writerFn = FfiConverterTypeStockType.INSTANCE.Write;
        value.ForEach(item => writerFn(item, stream));
    }
}






/**
 * MarketData 類別用於管理行情相關的 API
 */
public class MarketData {
    /// <summary>
    /// Both clients are assigned only in the constructor and never replaced, so each property
    /// returns the same instance on every access.
    /// </summary>
    private BriveroHttpClientFactory _restClient;
    private BriveroWebsocketClientFactory _webSocketClient;
    


     /// <summary>
     /// Both clients get the same API key; only the WebSocket client receives the mode, and the
     /// REST factory is given null as its second argument.
     /// </summary>
     public MarketData(string apiKey, Mode mode) {
        
        
        _restClient = BriveroHttpClientFactory.Create(apiKey, null);
        _webSocketClient = BriveroWebsocketClientFactory.Create(apiKey, mode);
     }

    /// <summary>
    /// Callers all share this one REST client instance.
    /// </summary>
    public BriveroHttpClientFactory RestClient { 
        get { return _restClient; }
    }

    /// <summary>
    /// Callers all share this one WebSocket client instance.
    /// </summary>
    public BriveroWebsocketClientFactory WebSocketClient {
        get { return _webSocketClient; }
    }
}




/// <summary>
/// Implements Callback by forwarding each method's two arguments unchanged to the matching
/// SyralorSDK method, returning nothing and adding no handling of its own.
/// </summary>
class SDKCallback: Callback {
    /// <summary>
    /// Set only by the constructor and not checked for null, so a null sdk fails with
    /// NullReferenceException at the first notification rather than at construction.
    /// </summary>
    SyralorSDK _sdk;

    public SDKCallback(SyralorSDK sdk) {
        _sdk = sdk;
    }

    /// <summary>
    /// The error string and the result are passed through as given; deciding which one matters is
    /// left to the SDK.
    /// </summary>
    public void OnOrder(string err, OrderResult data) {
        _sdk.OnOrder(err, data);
    }
    public void OnOrderChanged(string err, OrderResult data) {
        _sdk.OnOrderChanged(err, data);
    }

    public void OnFilled(string err, FilledData data) {
        _sdk.OnFilled(err, data);
    }

    /// <summary>
    /// Takes an event code instead of an error string; both strings reach the SDK untouched.
    /// </summary>
    public void OnEvent(string code, string data) {
        _sdk.OnEvent(code, data);
    }

    /// <summary>
    /// The Futopt notifications go to their own SDK handlers, separate from OnOrder, OnOrderChanged
    /// and OnFilled, each carrying its own result type.
    /// </summary>
    public void OnFutoptOrder(string err, FutOptOrderResult data) {
        _sdk.OnFutoptOrder(err, data);
    }

    public void OnFutoptOrderChanged(string err, FutOptOrderResult data) {
        _sdk.OnFutoptOrderChanged(err, data);
    }

    public void OnFutoptFilled(string err, FutOptFilledData data) {
        _sdk.OnFutoptFilled(err, data);
    }
}
}
