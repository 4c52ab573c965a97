/*
 * Prints whether DClass.xiaoyanfile accepts the path given as the first argument.
 */
#:project ../src
Console.WriteLine(new DicClass.DClass().xiaoyanfile(args[0]));
