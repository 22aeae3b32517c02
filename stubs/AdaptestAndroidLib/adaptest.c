/*
 * Stand-in for the native adaptive-testing engine AdaptestAndroidLib, which AdaptestAndroid
 * calls through DllImport. It exports every function 001 declares, with a plain rule:
 * items follow the graded response model (alphas[0] the slope, the betas the category
 * thresholds, gamma[0] a lower asymptote); the ability estimate is the EAP over qpts points in
 * [-qmax, qmax] under a normal prior (startEAP, startSEM), SEM its posterior spread; the next item
 * is the unused one whose mean threshold lies nearest the estimate, skipping items that share a
 * constraint with a used one; the test ends after maxLen items, when the items run out, or,
 * from minLen items on, when the SEM falls under SEMTol. Item ids are their order, or their
 * index where no order is given.
 */
#include <math.h>
#include <stdlib.h>
#include <string.h>

#define MAXV 16

typedef struct { double alpha, gamma, beta[MAXV]; int nbeta, order; } item_t;
typedef struct { int n; item_t *v; } itemlist_t;
typedef struct {
    int maxLen, minLen, algorithm, qpts, NCats;
    double SEMTol, SEMMinDelta, qmax, startEAP, startSEM;
    unsigned char debug;
    itemlist_t items;
    int ncons, *cons, *conslen;
} prop_t;
typedef struct { prop_t *p; itemlist_t items; } engine_t;
typedef struct { int used[256], resp[256], nused, current, next, response; } state_t;
typedef struct { int islast, current, pool[MAXV], npool; double eap, sem; } response_t;

static void list_add(itemlist_t *l, const double *a, const double *b, int nb, double g, int order)
{
    item_t *it;
    l->v = realloc(l->v, sizeof(item_t) * (l->n + 1));
    it = &l->v[l->n++];
    memset(it, 0, sizeof *it);
    it->alpha = a ? a[0] : 1.0;
    it->nbeta = nb > MAXV - 1 ? MAXV - 1 : nb;
    if (b) memcpy(it->beta, b, sizeof(double) * it->nbeta);
    it->gamma = g;
    it->order = order;
}

/* prop */
prop_t *adaptest_properties_new(void)
{
    prop_t *p = calloc(1, sizeof *p);
    p->maxLen = 10; p->minLen = 1; p->qpts = 41; p->NCats = 2;
    p->SEMTol = 0.3; p->qmax = 4.0; p->startEAP = 0.0; p->startSEM = 1.0;
    return p;
}
void adaptest_properties_delete(prop_t *p) { if (p) { free(p->items.v); free(p->cons); free(p->conslen); free(p); } }
#define PROP(T, N) \
    void adaptest_properties_set_##N(prop_t *p, T v) { p->N = v; } \
    T adaptest_properties_get_##N(prop_t *p) { return p->N; }
PROP(int, maxLen) PROP(int, minLen) PROP(double, SEMTol) PROP(double, SEMMinDelta) PROP(int, algorithm)
PROP(int, qpts) PROP(int, NCats) PROP(double, qmax) PROP(double, startEAP) PROP(double, startSEM)
PROP(unsigned char, debug)

void adaptest_properties_constrains_add(prop_t *p, const int *vals, int count)
{
    int start = 0, i;
    for (i = 0; i < p->ncons; i++) start += p->conslen[i];
    p->cons = realloc(p->cons, sizeof(int) * (start + count));
    p->conslen = realloc(p->conslen, sizeof(int) * (p->ncons + 1));
    memcpy(p->cons + start, vals, sizeof(int) * count);
    p->conslen[p->ncons++] = count;
}
void adaptest_properties_item_add_3(prop_t *p, const double *a, int na, const double *b, int nb, const double *g, int ng)
{
    list_add(&p->items, na ? a : NULL, b, nb, ng ? g[0] : 0.0, -1);
}
void adaptest_properties_item_add_4(prop_t *p, const double *a, int na, const double *b, int nb, const double *g, int ng, const double *o, int no)
{
    list_add(&p->items, na ? a : NULL, b, nb, ng ? g[0] : 0.0, no ? (int)o[0] : -1);
}
double adaptest_test(prop_t *p) { return p->items.n; }

/* item list */
itemlist_t *adaptest_itemlist_new(void) { return calloc(1, sizeof(itemlist_t)); }
void adaptest_itemlist_delete(itemlist_t *l) { if (l) { free(l->v); free(l); } }
void adaptest_itemlist_add_abo(itemlist_t *l, const double *alphas, int n, double beta, int order) { list_add(l, n ? alphas : NULL, &beta, 1, 0.0, order); }
void adaptest_itemlist_add_abgo(itemlist_t *l, double alpha, double beta, double gamma, int order) { list_add(l, &alpha, &beta, 1, gamma, order); }

/* state */
state_t *adaptest_state_new(void) { state_t *s = calloc(1, sizeof *s); s->current = s->next = -1; return s; }
void adaptest_state_delete(state_t *s) { free(s); }
int adaptest_state_get_useditem_count(state_t *s) { return s->nused; }
int adaptest_state_get_useditem(state_t *s, int i) { return i >= 0 && i < s->nused ? s->used[i] : -1; }
int adaptest_state_get_currentitem(state_t *s) { return s->current; }
void adaptest_state_set_currentitem(state_t *s, int v) { s->current = v; }
int adaptest_state_get_nextitem(state_t *s) { return s->next; }
void adaptest_state_set_nextitem(state_t *s, int v) { s->next = v; }
int adaptest_state_get_response(state_t *s) { return s->response; }
int adaptest_state_set_response(state_t *s, int v) { int old = s->response; s->response = v; return old; }

/* response */
response_t *adaptest_response_new(void) { response_t *r = calloc(1, sizeof *r); r->current = -1; return r; }
void adaptest_response_delete(response_t *r) { free(r); }
int adaptest_response_islast(response_t *r) { return r->islast; }
double adaptest_response_eap(response_t *r) { return r->eap; }
double adaptest_response_sem(response_t *r) { return r->sem; }
int adaptest_response_currentItem(response_t *r) { return r->current; }
int adaptest_response_itempool_size(response_t *r) { return r->npool; }
int adaptest_response_itempool_at(response_t *r, int i) { return i >= 0 && i < r->npool ? r->pool[i] : -1; }

/* engine */
static int item_id(engine_t *e, int i) { return e->items.v[i].order >= 0 ? e->items.v[i].order : i; }
static int item_index(engine_t *e, int id)
{
    int i;
    for (i = 0; i < e->items.n; i++) if (item_id(e, i) == id) return i;
    return -1;
}
static int categories(item_t *it) { return it->nbeta + 1; }

/* probability of answering category r of item it at ability t */
static double prob(item_t *it, int r, double t)
{
    double above = r == 0 ? 1.0 : it->gamma + (1 - it->gamma) / (1 + exp(-it->alpha * (t - it->beta[r - 1])));
    double next = r >= it->nbeta ? 0.0 : it->gamma + (1 - it->gamma) / (1 + exp(-it->alpha * (t - it->beta[r])));
    double p = above - next;
    return p < 1e-12 ? 1e-12 : p;
}

static void estimate(engine_t *e, const int *items, const int *resps, int n, double *eap, double *sem)
{
    prop_t *p = e->p;
    int q, k, pts = p->qpts > 1 ? p->qpts : 41;
    double sw = 0, st = 0, st2 = 0;
    for (q = 0; q < pts; q++) {
        double t = -p->qmax + 2 * p->qmax * q / (pts - 1);
        double z = (t - p->startEAP) / (p->startSEM > 0 ? p->startSEM : 1.0), w = exp(-0.5 * z * z);
        for (k = 0; k < n; k++) w *= prob(&e->items.v[items[k]], resps[k], t);
        sw += w; st += w * t; st2 += w * t * t;
    }
    *eap = st / sw;
    *sem = sqrt(fmax(st2 / sw - *eap * *eap, 0.0));
}

static int blocked(engine_t *e, const int *items, int n, int cand)
{
    prop_t *p = e->p;
    int c, k, u, start = 0;
    for (k = 0; k < n; k++) if (items[k] == cand) return 1;
    for (c = 0; c < p->ncons; start += p->conslen[c++]) {
        int has = 0, hasused = 0;
        for (k = 0; k < p->conslen[c]; k++) {
            if (p->cons[start + k] == item_id(e, cand)) has = 1;
            for (u = 0; u < n; u++) if (p->cons[start + k] == item_id(e, items[u])) hasused = 1;
        }
        if (has && hasused) return 1;
    }
    return 0;
}

static int select_item(engine_t *e, const int *items, int n, double eap)
{
    int i, k, best = -1;
    double bestd = 0;
    for (i = 0; i < e->items.n; i++) {
        double m = 0, d;
        if (blocked(e, items, n, i)) continue;
        for (k = 0; k < e->items.v[i].nbeta; k++) m += e->items.v[i].beta[k];
        d = fabs((e->items.v[i].nbeta ? m / e->items.v[i].nbeta : 0) - eap);
        if (best < 0 || d < bestd) { best = i; bestd = d; }
    }
    return best;
}

static int finished(engine_t *e, int n, double sem, int next)
{
    return next < 0 || n >= e->p->maxLen || (n >= e->p->minLen && sem < e->p->SEMTol);
}

/* fills resp for the answers given so far and the item to ask now */
static void respond(engine_t *e, state_t *s, response_t *r, int current)
{
    int items[257], resps[257], k, n = s->nused, after = 1;
    double eap, sem, eap2, sem2;
    for (k = 0; k < n; k++) { items[k] = item_index(e, s->used[k]); resps[k] = s->resp[k]; }
    estimate(e, items, resps, n, &eap, &sem);
    r->eap = eap; r->sem = sem; r->npool = 0;
    if (current < 0 || blocked(e, items, n, current)) current = select_item(e, items, n, eap);
    r->current = current < 0 ? -1 : item_id(e, current);
    if (current < 0) { r->islast = 1; return; }
    /* for each answer to the current item: the item that would follow, and whether the test ends */
    items[n] = current;
    for (k = 0; k < categories(&e->items.v[current]) && k < MAXV; k++) {
        int next;
        resps[n] = k;
        estimate(e, items, resps, n + 1, &eap2, &sem2);
        next = select_item(e, items, n + 1, eap2);
        r->pool[r->npool++] = next < 0 ? -1 : item_id(e, next);
        after &= finished(e, n + 1, sem2, next);
    }
    r->islast = after;
}

engine_t *adaptest_engine_new(prop_t *p)
{
    engine_t *e = calloc(1, sizeof *e);
    e->p = p;
    e->items.n = p->items.n;
    e->items.v = malloc(sizeof(item_t) * (p->items.n ? p->items.n : 1));
    memcpy(e->items.v, p->items.v, sizeof(item_t) * p->items.n);
    return e;
}
engine_t *adaptest_engine_new_items(prop_t *p, itemlist_t *l)
{
    engine_t *e = adaptest_engine_new(p);
    int i;
    e->items.v = realloc(e->items.v, sizeof(item_t) * (e->items.n + l->n + 1));
    for (i = 0; i < l->n; i++) e->items.v[e->items.n++] = l->v[i];
    return e;
}
void adaptest_engine_delete(engine_t *e) { if (e) { free(e->items.v); free(e); } }
void adaptest_engine_get_init(engine_t *e, response_t *r)
{
    state_t s;
    memset(&s, 0, sizeof s);
    respond(e, &s, r, -1);
}
/* records the state's response to its current item, then moves on to the state's next item */
void adaptest_engine_process(engine_t *e, state_t *s, response_t *r)
{
    if (item_index(e, s->current) >= 0 && s->nused < 256) {
        s->used[s->nused] = s->current;
        s->resp[s->nused++] = s->response;
    }
    respond(e, s, r, item_index(e, s->next));
    s->current = r->current;
}
void adaptest_engine_update(engine_t *e, state_t *s, response_t *r, int userresp)
{
    s->response = userresp;
    s->next = -1;
    adaptest_engine_process(e, s, r);
}
