// Submitting a top-up order, the caller's side: builds the request from the arguments and prints
// it as XML, then reads the reply XML from standard input and prints its fields.
// Usage: dotnet run --project example -- userid token account amount paypass < reply.xml
using System;
using System.Xml;
using System.Xml.Serialization;
using Model.Request;
using Model.Response;

var request = new SubmitRequest(int.Parse(args[0]), args[1], "", 0, args[2], int.Parse(args[3]), args[4]);
new XmlSerializer(typeof(SubmitRequest)).Serialize(Console.Out, request);
Console.WriteLine();

using var reader = XmlReader.Create(Console.In);
reader.MoveToContent();
if (reader.LocalName == "error")
{
    var error = (ErrorResponse)new XmlSerializer(typeof(ErrorResponse)).Deserialize(reader);
    Console.WriteLine($"error status: {error.status}");
    Console.WriteLine($"msg: {error.msg}");
    return;
}
var reply = (SubmitResponse)new XmlSerializer(typeof(SubmitResponse)).Deserialize(reader);
Console.WriteLine($"tranid: {reply.tranid}");
Console.WriteLine($"account: {reply.account}");
Console.WriteLine($"operator: {reply.@operator}");
Console.WriteLine($"amount: {reply.amount}");
Console.WriteLine($"addtime: {reply.addtime}");
Console.WriteLine($"balance: {reply.balance}");
