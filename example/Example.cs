/*
 * Builds a device address from the optional first argument, board 0 and address 1, then prints it
 * with its buffer size.
 */
#:project ../src/Zaltevik.csproj
using System;
using Zaltevik;

var addr = new DeviceCommTestWrapper.ManagedAddr();
addr.deviceName = args.Length > 0 ? args[0] : "";
addr.boardNum = 0;
addr.primaryAddress = 1;
Console.WriteLine($"device '{addr.deviceName}', board {addr.boardNum}, address {addr.primaryAddress}, buffer {addr.buf.Length} bytes");
