/*
 * Stand-in for the vendor's native bootloader library BootLoad_Utils.dll: only CyBtldr_Program,
 * which AV-USB-RS calls through src/Bootload_Utils.cs. It writes a .cyacd firmware file to a
 * unit in boot mode through the caller's callbacks, in the stand-ins' own small packet format
 * that the simulated units of stubs/CyUSB (SimulatedUnits.cs) answer.
 * ブートローダライブラリの代用品
 *
 * Build: gcc -shared -fPIC -O2 -o libBootLoad_Utils.so BootLoad_Utils.c
 * (Mono finds libBootLoad_Utils.so beside the exe for [DllImport("BootLoad_Utils.dll")]).
 *
 * .cyacd file (text, CRLF or LF):
 *   header: 12 hex digits = silicon ID (4 bytes, big-endian), silicon revision (1 byte),
 *           checksum type (1 byte); only the silicon ID is checked.
 *   rows:   ':' then hex: array ID (1), row number (2, BE), data length (2, BE), data,
 *           checksum (1) = two's complement of the byte sum of the other bytes of the line.
 *
 * Packet (both ways, at most MaxTransferSize and never more than 64 bytes):
 *   0x01, command (answers: status, 0 = ok), data length (2 bytes LE), data,
 *   checksum (2 bytes LE, two's complement of the 16-bit sum of all bytes before it), 0x17.
 * Commands: 0x38 enter (answer data: silicon ID, 4 bytes LE), 0x37 send data (part of a row),
 *   0x39 program row (array ID, row number LE, the row's .cyacd checksum byte, last part of the
 *   data), 0x31 verify (16-bit sum of all rows' data, LE), 0x3B exit.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#ifdef _WIN32
#define CYBTLDR_API __declspec(dllexport)
#define CYBTLDR_CALL __cdecl
#else
#define CYBTLDR_API __attribute__((visibility("default")))
#define CYBTLDR_CALL
#endif

/* Return codes of CyBtldr_Program */
#define CYBTLDR_SUCCESS          0
#define CYBTLDR_ERR_FILE         1  /* file cannot be read, or holds no rows */
#define CYBTLDR_ERR_HEADER       2  /* header line is not 12 hex digits */
#define CYBTLDR_ERR_LINE         3  /* row line is not ':' + hex, or its length field is wrong */
#define CYBTLDR_ERR_ROW_CHECKSUM 4  /* a row line's checksum does not hold */
#define CYBTLDR_ERR_ARGUMENT     5  /* missing callback, or MaxTransferSize below 16 */
#define CYBTLDR_ERR_OPEN         6  /* OpenConnection failed */
#define CYBTLDR_ERR_WRITE        7  /* WriteData failed */
#define CYBTLDR_ERR_READ         8  /* ReadData failed */
#define CYBTLDR_ERR_ANSWER       9  /* the answer is not a valid packet */
#define CYBTLDR_ERR_REFUSED      10 /* the unit answered a nonzero status */
#define CYBTLDR_ERR_SILICON_ID   11 /* the unit's silicon ID differs from the file's */
#define CYBTLDR_ERR_VERIFY       12 /* the unit's sum of the received rows differs */
#define CYBTLDR_ERR_CLOSE        13 /* CloseConnection failed */

#define PKT_START    0x01
#define PKT_END      0x17
#define PKT_OVERHEAD 7
#define PKT_MAX      64

#define CMD_VERIFY      0x31
#define CMD_SEND_DATA   0x37
#define CMD_ENTER       0x38
#define CMD_PROGRAM_ROW 0x39
#define CMD_EXIT        0x3B

typedef struct
{
    int (CYBTLDR_CALL *OpenConnection)(void);
    int (CYBTLDR_CALL *CloseConnection)(void);
    int (CYBTLDR_CALL *ReadData)(unsigned char *buf, int size);
    int (CYBTLDR_CALL *WriteData)(unsigned char *buf, int size);
    unsigned int MaxTransferSize;
} CyBtldr_CommunicationsData;

typedef void (CYBTLDR_CALL *CyBtldr_ProgressUpdate)(unsigned char arrayId, unsigned short rowNum);

/* One row line, decoded: array ID, row number, length, data..., checksum */
typedef struct
{
    unsigned char *bytes;
    int count;
} Row;

typedef struct
{
    unsigned long siliconId;
    Row *rows;
    int rowCount;
} Firmware;

static int hex_value(char c)
{
    if (c >= '0' && c <= '9') return c - '0';
    if (c >= 'A' && c <= 'F') return c - 'A' + 10;
    if (c >= 'a' && c <= 'f') return c - 'a' + 10;
    return -1;
}

/* Decodes count bytes from 2*count hex digits; 0 on success */
static int decode_hex(const char *text, unsigned char *out, int count)
{
    int i;
    for (i = 0; i < count; i++)
    {
        int hi = hex_value(text[2 * i]);
        int lo = hex_value(text[2 * i + 1]);
        if (hi < 0 || lo < 0) return -1;
        out[i] = (unsigned char)(hi * 16 + lo);
    }
    return 0;
}

static void free_firmware(Firmware *fw)
{
    int i;
    for (i = 0; i < fw->rowCount; i++) free(fw->rows[i].bytes);
    free(fw->rows);
    fw->rows = NULL;
    fw->rowCount = 0;
}

/* Parses one trimmed line: the header when it is the first, else a row */
static int parse_line(Firmware *fw, const char *line, int length, int isHeader)
{
    unsigned char header[6];
    unsigned char sum = 0;
    Row row;
    Row *grown;
    int i;

    if (isHeader)
    {
        if (length != 12 || decode_hex(line, header, 6) != 0) return CYBTLDR_ERR_HEADER;
        fw->siliconId = ((unsigned long)header[0] << 24) | ((unsigned long)header[1] << 16)
                      | ((unsigned long)header[2] << 8) | header[3];
        return CYBTLDR_SUCCESS;
    }

    /* ':' + array ID, row number, length, checksum at least */
    if (line[0] != ':' || (length - 1) % 2 != 0 || (length - 1) / 2 < 6) return CYBTLDR_ERR_LINE;
    row.count = (length - 1) / 2;
    row.bytes = (unsigned char *)malloc(row.count);
    if (row.bytes == NULL) return CYBTLDR_ERR_FILE;
    if (decode_hex(line + 1, row.bytes, row.count) != 0
        || ((row.bytes[3] << 8) | row.bytes[4]) != row.count - 6)
    {
        free(row.bytes);
        return CYBTLDR_ERR_LINE;
    }
    for (i = 0; i < row.count; i++) sum += row.bytes[i];
    if (sum != 0)
    {
        free(row.bytes);
        return CYBTLDR_ERR_ROW_CHECKSUM;
    }

    grown = (Row *)realloc(fw->rows, (fw->rowCount + 1) * sizeof(Row));
    if (grown == NULL)
    {
        free(row.bytes);
        return CYBTLDR_ERR_FILE;
    }
    fw->rows = grown;
    fw->rows[fw->rowCount++] = row;
    return CYBTLDR_SUCCESS;
}

/* Reads and checks the whole file before anything is sent  送信前にファイル全体を検査 */
static int read_firmware(const char *file, Firmware *fw)
{
    FILE *fp;
    char *text;
    long size;
    long pos = 0;
    int lineNo = 0;
    int err = CYBTLDR_SUCCESS;

    fp = fopen(file, "rb");
    if (fp == NULL) return CYBTLDR_ERR_FILE;
    if (fseek(fp, 0, SEEK_END) != 0 || (size = ftell(fp)) < 0 || fseek(fp, 0, SEEK_SET) != 0)
    {
        fclose(fp);
        return CYBTLDR_ERR_FILE;
    }
    text = (char *)malloc(size + 1);
    if (text == NULL || (long)fread(text, 1, size, fp) != size)
    {
        free(text);
        fclose(fp);
        return CYBTLDR_ERR_FILE;
    }
    fclose(fp);
    text[size] = '\0';

    if (size >= 3 && memcmp(text, "\xEF\xBB\xBF", 3) == 0) pos = 3; /* UTF-8 BOM */

    while (pos < size && err == CYBTLDR_SUCCESS)
    {
        long start = pos;
        long end;
        while (pos < size && text[pos] != '\n') pos++;
        end = pos;
        pos++; /* past '\n' */
        /* trim spaces, tabs and '\r' */
        while (start < end && (text[start] == ' ' || text[start] == '\t' || text[start] == '\r')) start++;
        while (end > start && (text[end - 1] == ' ' || text[end - 1] == '\t' || text[end - 1] == '\r')) end--;
        if (end == start) continue; /* blank line */
        err = parse_line(fw, text + start, (int)(end - start), lineNo == 0);
        lineNo++;
    }
    free(text);

    if (err == CYBTLDR_SUCCESS && fw->rowCount == 0)
    {
        err = (lineNo == 0) ? CYBTLDR_ERR_HEADER : CYBTLDR_ERR_FILE;
    }
    if (err != CYBTLDR_SUCCESS) free_firmware(fw);
    return err;
}

static unsigned short packet_checksum(const unsigned char *buf, int count)
{
    unsigned short sum = 0;
    int i;
    for (i = 0; i < count; i++) sum = (unsigned short)(sum + buf[i]);
    return (unsigned short)(0x10000 - sum);
}

/*
 * Sends one packet and reads its answer. The answer's data (up to answerMax bytes) goes to
 * answerData when not NULL.
 */
static int transact(CyBtldr_CommunicationsData *comm, int maxSize, unsigned char command,
                    const unsigned char *data, int length, unsigned char *answerData, int answerMax)
{
    unsigned char buf[PKT_MAX];
    unsigned short checksum;
    int answerLength;

    buf[0] = PKT_START;
    buf[1] = command;
    buf[2] = (unsigned char)length;
    buf[3] = (unsigned char)(length >> 8);
    if (length > 0) memcpy(buf + 4, data, length);
    checksum = packet_checksum(buf, 4 + length);
    buf[4 + length] = (unsigned char)checksum;
    buf[5 + length] = (unsigned char)(checksum >> 8);
    buf[6 + length] = PKT_END;
    if (comm->WriteData(buf, PKT_OVERHEAD + length) != 0) return CYBTLDR_ERR_WRITE;

    memset(buf, 0, sizeof(buf));
    if (comm->ReadData(buf, maxSize) != 0) return CYBTLDR_ERR_READ;
    answerLength = buf[2] | (buf[3] << 8);
    if (buf[0] != PKT_START || PKT_OVERHEAD + answerLength > maxSize || buf[6 + answerLength] != PKT_END
        || packet_checksum(buf, 4 + answerLength) != (buf[4 + answerLength] | (buf[5 + answerLength] << 8)))
    {
        return CYBTLDR_ERR_ANSWER;
    }
    if (buf[1] != 0) return CYBTLDR_ERR_REFUSED;
    if (answerData != NULL)
    {
        memset(answerData, 0, answerMax);
        memcpy(answerData, buf + 4, answerLength < answerMax ? answerLength : answerMax);
    }
    return CYBTLDR_SUCCESS;
}

/* Sends one row: "send data" packets while the rest does not fit, then "program row" */
static int program_row(CyBtldr_CommunicationsData *comm, int maxSize, const Row *row)
{
    unsigned char packet[PKT_MAX];
    const unsigned char *data = row->bytes + 5;
    int length = row->count - 6;
    int offset = 0;
    int err;

    while (length - offset > maxSize - PKT_OVERHEAD - 4)
    {
        int part = length - offset;
        if (part > maxSize - PKT_OVERHEAD) part = maxSize - PKT_OVERHEAD;
        err = transact(comm, maxSize, CMD_SEND_DATA, data + offset, part, NULL, 0);
        if (err != CYBTLDR_SUCCESS) return err;
        offset += part;
    }
    packet[0] = row->bytes[0];             /* array ID */
    packet[1] = row->bytes[2];             /* row number, LE */
    packet[2] = row->bytes[1];
    packet[3] = row->bytes[row->count - 1]; /* the row's checksum */
    memcpy(packet + 4, data + offset, length - offset);
    return transact(comm, maxSize, CMD_PROGRAM_ROW, packet, 4 + length - offset, NULL, 0);
}

CYBTLDR_API int CYBTLDR_CALL CyBtldr_Program(const char *file, CyBtldr_CommunicationsData *comm,
                                             CyBtldr_ProgressUpdate update)
{
    Firmware fw = { 0, NULL, 0 };
    unsigned char answer[4];
    unsigned char verify[2];
    unsigned short sum = 0;
    unsigned long siliconId;
    int maxSize;
    int err;
    int i, j;

    if (file == NULL || comm == NULL || comm->OpenConnection == NULL || comm->CloseConnection == NULL
        || comm->ReadData == NULL || comm->WriteData == NULL || comm->MaxTransferSize < 16)
    {
        return CYBTLDR_ERR_ARGUMENT;
    }
    maxSize = comm->MaxTransferSize > PKT_MAX ? PKT_MAX : (int)comm->MaxTransferSize;

    err = read_firmware(file, &fw);
    if (err != CYBTLDR_SUCCESS) return err;

    if (comm->OpenConnection() != 0)
    {
        free_firmware(&fw);
        return CYBTLDR_ERR_OPEN;
    }

    /* enter the bootloader: the unit answers its silicon ID  ブートローダ開始 */
    err = transact(comm, maxSize, CMD_ENTER, NULL, 0, answer, sizeof(answer));
    if (err == CYBTLDR_SUCCESS)
    {
        siliconId = answer[0] | ((unsigned long)answer[1] << 8) | ((unsigned long)answer[2] << 16)
                  | ((unsigned long)answer[3] << 24);
        if (siliconId != fw.siliconId) err = CYBTLDR_ERR_SILICON_ID;
    }

    /* every row, with the progress callback once per row  行ごとに書込み */
    for (i = 0; i < fw.rowCount && err == CYBTLDR_SUCCESS; i++)
    {
        err = program_row(comm, maxSize, &fw.rows[i]);
        if (err != CYBTLDR_SUCCESS) break;
        for (j = 5; j < fw.rows[i].count - 1; j++) sum = (unsigned short)(sum + fw.rows[i].bytes[j]);
        if (update != NULL) update(fw.rows[i].bytes[0], (unsigned short)((fw.rows[i].bytes[1] << 8) | fw.rows[i].bytes[2]));
    }

    /* the unit checks the sum of all rows' data it received  受信データの検証 */
    if (err == CYBTLDR_SUCCESS)
    {
        verify[0] = (unsigned char)sum;
        verify[1] = (unsigned char)(sum >> 8);
        err = transact(comm, maxSize, CMD_VERIFY, verify, 2, NULL, 0);
        if (err == CYBTLDR_ERR_REFUSED) err = CYBTLDR_ERR_VERIFY;
    }

    /* exit: the unit restarts its firmware */
    if (err == CYBTLDR_SUCCESS)
    {
        err = transact(comm, maxSize, CMD_EXIT, NULL, 0, NULL, 0);
    }

    if (comm->CloseConnection() != 0 && err == CYBTLDR_SUCCESS) err = CYBTLDR_ERR_CLOSE;
    free_firmware(&fw);
    return err;
}
