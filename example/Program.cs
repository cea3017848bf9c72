using System;

// Ejemplo: encripta el primer argumento, lo desencripta y lee la key Password del config
CryptoGenDotNet.Crypto crypto = new CryptoGenDotNet.Crypto();
string cifrado = crypto.cryptoMethod(args[0], true);
Console.WriteLine(cifrado);
Console.WriteLine(crypto.cryptoMethod(cifrado, false));
Console.WriteLine(crypto.getConfigDecryptGen("Password"));
