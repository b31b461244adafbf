/*
 * Stand-in for an RP1210 CAN adapter with simulated CM0410 modules on its bus,
 * for running and testing the tool without the hardware.
 *
 * Build:  make -C stubs   (gcc -shared -fPIC -O2 -o stubs/bin/libRP1210.so stubs/rp1210_stub.c)
 * Wire format: the top comment of src/Module1Link.cs.
 *
 * Environment, read at each RP1210_ClientConnect (which starts a fresh bus):
 *   CM0410_MODULES  number of modules, 0..8 (default 1); module k has SA 0x80+k, S/N 100001+k
 *   CM0410_TRACE    file to append one line per frame to, e.g.
 *                   "tool>mod PGN=EF00 SA=250 DA=128 LEN=8 13 A6 00 00 10 04 FF FF"
 *
 * No threads: the modules react inside RP1210_SendMessage (their replies are queued), and
 * the periodic reports are made inside RP1210_ReadMessage from the time since connect.
 */
#define _POSIX_C_SOURCE 200809L
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

#define MAX_MODULES  8
#define QUEUE_LEN    512          /* frames waiting for the tool; the oldest is dropped when full */
#define MAX_DATA     20           /* the DVT report is the longest frame */
#define CLIENT_ID    1
#define ERR_INVALID_CLIENT_ID 129

#define PGN_REQUEST  0xEA00u
#define PGN_CLAIM    0xEE00u
#define PGN_OBTANOR  0xEF00u
#define PGN_DIAG     0xFFD1u
#define PGN_INSTATE  0xFFD3u
#define PGN_DVT      0xFFD5u
#define PGN_DETAIL   0xFFD6u

typedef struct {
	uint32_t ts, pgn;
	uint8_t sa, da, len;
	uint8_t data[MAX_DATA];
} Frame;

typedef struct {
	int index;                    /* k: SA 0x80+k, vehicle system instance k */
	uint8_t sa;
	uint32_t item[256];           /* identity items (cmd 0x13) */
	uint32_t parm[16];            /* stage-2 configuration parms (cmd 0x20) */
	uint8_t on[11];               /* output i (1..10) on */
	uint16_t freq[11], duty[11];  /* PWM of output i */
	uint16_t stg;                 /* latched short to ground, bit i-1 for output i */
	uint8_t pullup;               /* master pull-up enable */
	uint32_t restarts;            /* cmd 0x21 count */
	uint32_t open_count[11];      /* open-load reports of output i */
	int64_t next_report[3];       /* when the 3 periodic reports are due (ms since connect) */
	/* DVT */
	uint8_t dvt_mode, details;
	uint16_t channel;             /* transient output channel, 1-based */
	int64_t dvt_start, dvt_next;
	uint32_t dvt_seen, dvt_last, dvt_error_free, dvt_resets;
} Module;

static Module mods[MAX_MODULES];
static int nmods, connected;
static struct timespec t0;
static Frame queue[QUEUE_LEN];
static int qhead, qcount;
static FILE *trace;

/* ms since connect */
static int64_t now_ms(void)
{
	struct timespec t;
	clock_gettime(CLOCK_MONOTONIC, &t);
	return (int64_t)(t.tv_sec - t0.tv_sec) * 1000 + (t.tv_nsec - t0.tv_nsec) / 1000000;
}

static void trace_frame(const char *dir, uint32_t pgn, int sa, int da, const uint8_t *d, int len)
{
	int i;
	if (!trace)
		return;
	fprintf(trace, "%s PGN=%04X SA=%d DA=%d LEN=%d", dir, (unsigned)pgn, sa, da, len);
	for (i = 0; i < len; i++)
		fprintf(trace, " %02X", d[i]);
	fputc('\n', trace);
	fflush(trace);
}

/* a module puts a frame on the bus: queue it for the tool */
static void mod_send(const Module *m, uint32_t pgn, uint8_t da, const uint8_t *d, int len)
{
	Frame *f;
	if (qcount == QUEUE_LEN) {
		qhead = (qhead + 1) % QUEUE_LEN;
		qcount--;
	}
	f = &queue[(qhead + qcount++) % QUEUE_LEN];
	f->ts = (uint32_t)now_ms();
	f->pgn = pgn & 0x3FFFF;
	f->sa = m->sa;
	f->da = da;
	f->len = (uint8_t)len;
	memcpy(f->data, d, (size_t)len);
	trace_frame("mod>tool", f->pgn, f->sa, f->da, d, len);
}

static void put_be32(uint8_t *p, uint32_t v)
{
	p[0] = (uint8_t)(v >> 24); p[1] = (uint8_t)(v >> 16); p[2] = (uint8_t)(v >> 8); p[3] = (uint8_t)v;
}

static void put_le32(uint8_t *p, uint32_t v)
{
	p[0] = (uint8_t)v; p[1] = (uint8_t)(v >> 8); p[2] = (uint8_t)(v >> 16); p[3] = (uint8_t)(v >> 24);
}

static void module_init(Module *m, int k)
{
	static const struct { int t; uint32_t v; } ids[] = {
		{161, 470410}, {160, 12}, {170, 7}, {169, 0}, {166, 4100}, {165, 3}, {163, 20260801},
		{175, 4101}, {174, 105}, {133, 4102}, {132, 2}, {131, 4103}, {130, 100}
	};
	size_t i;
	memset(m, 0, sizeof *m);
	m->index = k;
	m->sa = (uint8_t)(0x80 + k);
	for (i = 0; i < 256; i++)
		m->item[i] = 0xFFFFFFFFu;
	for (i = 0; i < sizeof ids / sizeof ids[0]; i++)
		m->item[ids[i].t] = ids[i].v;
	m->item[171] = 30410000u + (uint32_t)k;
	m->item[173] = 100001u + (uint32_t)k;            /* S/N */
	for (i = 0; i < 6; i++)
		m->parm[i] = 0x00000001u | (10u << 8);       /* digital input, 10 ms filter */
	m->parm[6] = 0;                                  /* outputs "not used", no strobes */
	m->parm[7] = 0xFFE0; m->parm[8] = 0xFFE2; m->parm[9] = 0xFFE3; m->parm[10] = 0xFFE4;
	m->parm[11] = 50u | 50u << 8 | 50u << 16;        /* every 500 ms */
	m->parm[12] = 0x0000FA03u;
	m->parm[13] = (6000u << 16) | 0xFFFFu;
	m->parm[14] = 0xFFFFu;
	m->parm[15] = 0xFF055555u;              /* harness: no input, all outputs off */
	for (i = 1; i <= 10; i++) {
		m->freq[i] = 200;
		m->duty[i] = 50;
	}
	for (i = 0; i < 3; i++)
		m->next_report[i] = (int64_t)((m->parm[11] >> (8 * i)) & 0xFF) * 10;
}

/* address claim: NAME as J1939NAME.fromBuffer decodes it */
static void send_claim(const Module *m)
{
	uint32_t id = m->item[173] & 0x1FFFFF, mfr = 673;
	uint8_t n[8];
	n[0] = (uint8_t)id;
	n[1] = (uint8_t)(id >> 8);
	n[2] = (uint8_t)(((id >> 16) & 0x1F) | (mfr & 7) << 5);
	n[3] = (uint8_t)(mfr >> 3);
	n[4] = 0;                                   /* function instance 0, ECU instance 0 */
	n[5] = 130;                                 /* function */
	n[6] = 10 << 1;                             /* vehicle system 10 */
	n[7] = (uint8_t)(0x80 | m->index);          /* arbitrary address capable, industry group 0 */
	mod_send(m, PGN_CLAIM, 255, n, 8);
}

/* input n (1..7): its type code; input 7 has the type of input 6 */
static int input_type(const Module *m, int n)
{
	return (int)(m->parm[n == 7 ? 5 : n - 1] & 0xFF);
}

static unsigned input_value(const Module *m, int n, int64_t t)
{
	int64_t s = t / 1000, p;
	switch (input_type(m, n)) {
	case 1:                                     /* digital: toggles every n+1 s */
		return (unsigned)((s / (n + 1)) % 2);
	case 2:                                     /* analog mV: triangle 500..4500, 10 s, n s apart */
		p = (t + n * 1000) % 10000;
		return (unsigned)(p < 5000 ? 500 + p * 4000 / 5000 : 4500 - (p - 5000) * 4000 / 5000);
	case 3:                                     /* frequency Hz */
		return (unsigned)(100 * n + s % 10);
	default:
		return 0;
	}
}

/* periodic report r: 0 inputs 1..4, 1 inputs 5..7, 2 output status; on PGN parm 8+r */
static void send_report(Module *m, int r, int64_t t)
{
	uint8_t d[8];
	uint32_t b = 0xF00000u, st = 0;          /* outputs 2 bits each, the 4 spare bits 1 */
	int i, n;
	memset(d, 0xFF, sizeof d);
	if (r < 2) {
		for (i = 0; i < 4 && (n = 4 * r + 1 + i) <= 7; i++) {
			unsigned v = input_value(m, n, t);
			d[2 * i] = (uint8_t)v;
			d[2 * i + 1] = (uint8_t)(v >> 8);
		}
	} else {
		for (i = 1; i <= 10; i++) {
			b |= (uint32_t)m->on[i] << (2 * i - 2);
			if (m->on[i] && ((m->parm[6] >> (2 * i - 2)) & 3) == 0) {  /* type "not used": open load */
				st |= 1u << (i - 1);
				m->open_count[i]++;
			}
			if (m->stg & (1u << (i - 1)))
				st |= 1u << (19 + i);
		}
		put_le32(d, b);                         /* byte 3 is overwritten below */
		d[3] = 0xFF;
		put_le32(d + 4, st);
	}
	mod_send(m, m->parm[8 + r], 255, d, 8);
}

/* 0..7 literal, then ranges of 16 from 8, 15 for more than 119 */
static unsigned count_code(uint32_t n)
{
	return n < 8 ? n : n > 119 ? 15 : (n + 120) / 16;
}

static void send_diag(const Module *m)
{
	uint8_t d[8] = {0, 0, 0, 0, 0, 0, 0xFF, 0xFF};
	int i;
	for (i = 1; i <= 10; i++)
		d[(i - 1) / 2] |= (uint8_t)(count_code(m->open_count[i]) << ((i - 1) % 2 * 4));
	d[5] = (uint8_t)(0 | count_code(m->restarts) << 4);     /* no CAN errors */
	mod_send(m, PGN_DIAG, 255, d, 8);
}

static void send_input_states(const Module *m, int64_t t)
{
	uint8_t d[8];
	int n;
	memset(d, 0xFF, sizeof d);
	d[0] = d[1] = 0;
	for (n = 1; n <= 7; n++) {
		unsigned v = input_value(m, n, t);
		if (v)
			d[0] |= (uint8_t)(1 << (n - 1));
		if (input_type(m, n) == 2 && v > 4000)
			d[1] |= (uint8_t)(1 << (n - 1));
	}
	mod_send(m, PGN_INSTATE, 255, d, 8);
}

static void on_request(Module *m, uint32_t p, int64_t t)
{
	int r;
	if (p == PGN_CLAIM) {
		send_claim(m);
		return;
	}
	for (r = 0; r < 3; r++)
		if (p == (m->parm[8 + r] & 0x3FFFF)) {
			send_report(m, r, t);
			return;
		}
	if (p == PGN_DIAG)
		send_diag(m);
	else if (p == PGN_INSTATE)
		send_input_states(m, t);
}

/* obtanor request: reply with what command cmd/type sets */
static void obtanor_reply(Module *m, uint8_t to, uint8_t cmd, uint8_t type)
{
	uint8_t d[8];
	uint32_t v, aux = 0xFFFF;
	if (cmd == 0x13) {
		v = m->item[type];
		if (type == 161 || type == 171 || type == 166 || type == 175 || type == 133 || type == 131)
			aux = m->item[type - 1] & 0xFFFF;
	} else if (cmd == 0x20 && type < 16) {
		v = m->parm[type];
	} else {
		return;
	}
	d[0] = cmd;
	d[1] = type;
	put_be32(d + 2, v);
	d[6] = (uint8_t)(aux >> 8);
	d[7] = (uint8_t)aux;
	mod_send(m, PGN_OBTANOR, to, d, 8);
}

static void obtanor_command(Module *m, uint8_t cmd, uint8_t type, uint32_t v, int64_t t)
{
	int mode;
	switch (cmd) {
	case 0x13:
		m->item[type] = v;
		break;
	case 0x20:
		if (type < 16)
			m->parm[type] = v;
		break;
	case 0x21:                                  /* restart: claims its address again */
		m->restarts++;
		m->dvt_resets++;
		send_claim(m);
		break;
	case 0x30:
		if (type >= 1 && type <= 10)
			m->stg &= (uint16_t)~(1u << (type - 1));
		break;
	case 0x31:
		if (type >= 1 && type <= 10) {
			if (v >> 16)
				m->freq[type] = (uint16_t)(v >> 16);
			if ((v & 0xFFFF) != 0xFFFF)
				m->duty[type] = (uint16_t)v;
		}
		break;
	case 0xBB:
		if (type == 3)
			m->pullup = (uint8_t)(v & 1);
		break;
	case 0x00:
		if (type == 222) {
			m->details = v != 0;
			break;
		}
		mode = type & 0x0F;
		if ((type & 0xF0) != 0xD0 || (mode > 4 && mode != 13))
			break;
		m->channel = (uint16_t)((v & 0xFFFF) + 1);
		if (mode == 13)
			break;
		if (mode != 0 && m->dvt_mode == 0) {    /* a DVT test starts */
			m->dvt_start = t;
			m->dvt_next = t + 1000;
			m->dvt_seen = m->dvt_last = m->dvt_error_free = m->dvt_resets = 0;
		}
		m->dvt_mode = (uint8_t)mode;
		break;
	}
}

/* output message: 2 bits per output, 00 off, 01 on, 11 unchanged */
static void set_outputs(Module *m, const uint8_t *d)
{
	uint32_t b = d[0] | (uint32_t)d[1] << 8 | (uint32_t)d[2] << 16;
	int i;
	for (i = 1; i <= 10; i++) {
		unsigned x = (b >> (2 * i - 2)) & 3;
		if (x == 0 || x == 1)
			m->on[i] = (uint8_t)x;
	}
}

/* DVT report for the second that has just passed */
static void dvt_second(Module *m)
{
	static const uint8_t cycles[6] = {0x01, 0x02, 0x09, 0x04, 0x08, 0x06};
	uint32_t s = (uint32_t)((m->dvt_next - m->dvt_start) / 1000 - 1);
	uint32_t sn = m->item[173], fault = 0, fresh;
	uint8_t cycle = cycles[s % 6], stage = (uint8_t)(1 << (s / 6 % 6));
	uint8_t d[20];
	int i;

	if (sn % 10 == 2 && s % 20 >= 5 && s % 20 <= 7)
		fault = 1u << 2;                        /* open load on output 3 */
	m->dvt_seen |= fault;
	if (!fault)
		m->dvt_error_free++;

	put_be32(d, sn);
	put_le32(d + 4, fault | m->dvt_seen << 10);
	d[8] = 0;                                   /* input faults */
	d[9] = 0;                                   /* CIN, EE, CAN, Offline */
	d[10] = (uint8_t)m->dvt_resets;
	d[11] = (uint8_t)(m->dvt_resets >> 8);
	put_le32(d + 12, m->dvt_error_free);
	d[16] = cycle;
	d[17] = stage;
	d[18] = d[19] = 0xFF;
	mod_send(m, PGN_DVT, 255, d, 20);

	fresh = fault & ~m->dvt_last;
	if (m->details && fresh) {
		uint8_t x[8] = {0, 0x80, cycle, stage, 0x03, 0xFF, 0xFF, 0xFF};
		for (i = 0; !(fresh & (1u << i)); i++)
			;
		x[0] = (uint8_t)(i + 1);                /* output index */
		mod_send(m, PGN_DETAIL, 255, x, 8);
	}
	m->dvt_last = fault;
}

/* the periodic messages due by time t */
static void tick(int64_t t)
{
	int k, r;
	for (k = 0; k < nmods; k++) {
		Module *m = &mods[k];
		for (r = 0; r < 3; r++) {
			int64_t rate = (int64_t)((m->parm[11] >> (8 * r)) & 0xFF) * 10;
			if (rate == 0 || t < m->next_report[r])
				continue;
			send_report(m, r, t);
			m->next_report[r] += rate;
			if (m->next_report[r] <= t)         /* fell behind: no bursts */
				m->next_report[r] = t + rate;
		}
		while (m->dvt_mode >= 1 && m->dvt_mode <= 4 && t >= m->dvt_next) {
			dvt_second(m);
			m->dvt_next += 1000;
		}
	}
}

short RP1210_ClientConnect(void *hwnd, short deviceID, const char *protocol, int32_t txBufferSize,
                           int32_t rxBufferSize, short isAppPacketizing)
{
	const char *n = getenv("CM0410_MODULES"), *path = getenv("CM0410_TRACE");
	int k;
	(void)hwnd; (void)deviceID; (void)protocol; (void)txBufferSize; (void)rxBufferSize;
	(void)isAppPacketizing;

	nmods = n && *n ? atoi(n) : 1;
	if (nmods < 0)
		nmods = 0;
	if (nmods > MAX_MODULES)
		nmods = MAX_MODULES;
	clock_gettime(CLOCK_MONOTONIC, &t0);
	qhead = qcount = 0;
	for (k = 0; k < nmods; k++)
		module_init(&mods[k], k);
	if (trace)
		fclose(trace);
	trace = path && *path ? fopen(path, "a") : NULL;
	connected = 1;
	return CLIENT_ID;
}

short RP1210_SendMessage(short clientID, const unsigned char *msg, short size, short notifyStatusOnTx,
                         short blockOnSend)
{
	uint32_t pgn;
	uint8_t sa, da;
	const uint8_t *d;
	int len, k, pdu1;
	int64_t t;
	(void)notifyStatusOnTx; (void)blockOnSend;

	if (!connected || clientID != CLIENT_ID)
		return ERR_INVALID_CLIENT_ID;
	if (size < 6)
		return 0;
	pgn = msg[0] | (uint32_t)msg[1] << 8 | (uint32_t)(msg[2] & 3) << 16;
	sa = msg[4];
	da = msg[5];
	d = msg + 6;
	len = size - 6;
	trace_frame("tool>mod", pgn, sa, da, d, len);

	t = now_ms();
	pdu1 = ((pgn >> 8) & 0xFF) < 0xF0;
	for (k = 0; k < nmods; k++) {
		Module *m = &mods[k];
		if (pdu1 && da != 255 && da != m->sa)
			continue;
		if (pgn == PGN_REQUEST && len >= 3)
			on_request(m, d[0] | (uint32_t)d[1] << 8 | (uint32_t)d[2] << 16, t);
		else if (pgn == PGN_OBTANOR && len == 2)
			obtanor_reply(m, sa, d[0], d[1]);
		else if (pgn == PGN_OBTANOR && len >= 6)
			obtanor_command(m, d[0], d[1], (uint32_t)d[2] << 24 | (uint32_t)d[3] << 16 |
			                (uint32_t)d[4] << 8 | d[5], t);
		else if (pgn == (m->parm[7] & 0x3FFFF) && len >= 3)
			set_outputs(m, d);
	}
	return 0;
}

short RP1210_ReadMessage(short clientID, unsigned char *buf, short size, short blockOnRead)
{
	uint8_t out[10 + MAX_DATA];
	const Frame *f;
	int n;
	(void)blockOnRead;

	if (!connected || clientID != CLIENT_ID)
		return -ERR_INVALID_CLIENT_ID;
	tick(now_ms());
	if (qcount == 0)
		return 0;
	f = &queue[qhead];
	qhead = (qhead + 1) % QUEUE_LEN;
	qcount--;

	put_be32(out, f->ts);
	out[4] = (uint8_t)f->pgn;
	out[5] = (uint8_t)(f->pgn >> 8);
	out[6] = (uint8_t)(f->pgn >> 16);
	out[7] = 6;
	out[8] = f->sa;
	out[9] = f->da;
	memcpy(out + 10, f->data, f->len);
	n = 10 + f->len;
	if (n > size)
		n = size < 0 ? 0 : size;
	memcpy(buf, out, (size_t)n);
	return (short)n;
}

short RP1210_ClientDisconnect(short clientID)
{
	if (!connected || clientID != CLIENT_ID)
		return ERR_INVALID_CLIENT_ID;
	connected = 0;
	qhead = qcount = 0;
	if (trace)
		fclose(trace);
	trace = NULL;
	return 0;
}
