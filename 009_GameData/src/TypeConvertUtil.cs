/// <summary>
/// 类型转换工具类
/// </summary>
public class TypeConvertUtil
{
	public TypeConvertUtil()
	{
	}
	/// <summary>
	/// short与byte数组互转
	/// </summary>
	public static byte[] shortToBytes(short s,bool flag)
	{
		// With flag true the low byte comes first, and with false the high byte comes first;
		// 0x1234 gives {0x34, 0x12} or {0x12, 0x34}.
		byte[] bs=new byte[2];
		if(flag)
		{
			bs[0]=(byte)s;
			bs[1]=(byte)(s>>8);			
		}
		else
		{
			bs[0]=(byte)(s>>8);
			bs[1]=(byte)s;
		}
		return bs;
	}
	
	/// <summary>
	/// 将两个byte数组合并成一个byte数组
	/// </summary>
	public static byte[] bytesUnite(byte[] bs1,byte[] bs2)
	{
		// The result is bs1 followed by bs2, and j carries the write position across both loops.
		byte[] bs=new byte[bs1.Length+bs2.Length];
		int j=0;
		for(int i=0;i<bs1.Length;i++)
		{
			bs[j]=bs1[i];
			j++;
		}
		for(int i=0;i<bs2.Length;i++)
		{
			bs[j]=bs2[i];
			j++;
		}
		return bs;
	}
	
	/// <summary>
	/// 将byte数组转换成short
	/// </summary>
	public static short bytesToShort(byte[] bytes,bool flag)
	{
		// The flag must match the one used to encode the bytes; only the first two bytes are read.
		if(flag)
			return (short)((bytes[0] & 0xFF) | ( (bytes[1] & 0xFF) << 8));
		else
			return (short)( ((bytes[0] & 0xFF) << 8) | (bytes[1] & 0xFF));
	}
}
